/*
 * Declares empty subclasses of the host's inspection base types for rail bridges, so this asset
 * type has inspection, observation, index history, sample unit and inspection type records of its
 * own while every field and behaviour comes from the bases.
 */
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Railway
{
	// The service inspections of rail bridges and their setup: the generic kinds of the host, for this prefix.
	public interface IRBRServiceInspection : IServiceInspection { }

	/// <summary>
	/// Only the inspection itself also implements a prefixed interface, and that interface adds
	/// nothing to IServiceInspection.
	/// </summary>
	public class RBRServiceInspection : ServiceInspection, IRBRServiceInspection { }
	public class RBRServiceInspectionObservation : ServiceInspectionObservation { }
	public class RBRIndexHistory : IndexHistory { }
	public class RBRInspectionSampleUnit : InspectionSampleUnit { }
	public class RBRServiceInspectionType : ServiceInspectionType { }
	public class RBRServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class RBRServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class RBRServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class RBRServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class RBRServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class RBRServiceInspectionDetail : ServiceInspectionDetail { }

	/// <summary>
	/// The list types derive from plain ComponentSet, so these classes do not tie a set to its
	/// record kind.
	/// </summary>
	public class RBRServiceInspectionObservationCollection : ComponentSet { }
	public class RBRIndexHistoryCollection : ComponentSet { }
	public class RBRServiceInspectionTypeCollection : ComponentSet { }
	public class RBRServiceInspectionTypeDetailCollection : ComponentSet { }
	public class RBRServiceInspectionTypeIndexCollection : ComponentSet { }
	public class RBRServiceInspectionTypeObSeverityCollection : ComponentSet { }
	public class RBRServiceInspectionTypeObservationCollection : ComponentSet { }
}
