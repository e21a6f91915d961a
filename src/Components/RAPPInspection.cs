/*
 * Declares empty subclasses of the host's inspection base types for rail appurtenances, so this
 * asset type has inspection, observation, index history, sample unit and inspection type records
 * of its own while every field and behaviour comes from the bases.
 */
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Railway
{
	// The service inspections of rail appurtenances and their setup: the generic kinds of the host, for this prefix.
	public interface IRAPPServiceInspection : IServiceInspection { }

	/// <summary>
	/// Only the inspection itself also implements a prefixed interface, and that interface adds
	/// nothing to IServiceInspection.
	/// </summary>
	public class RAPPServiceInspection : ServiceInspection, IRAPPServiceInspection { }
	public class RAPPServiceInspectionObservation : ServiceInspectionObservation { }
	public class RAPPIndexHistory : IndexHistory { }
	public class RAPPInspectionSampleUnit : InspectionSampleUnit { }
	public class RAPPServiceInspectionType : ServiceInspectionType { }
	public class RAPPServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class RAPPServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class RAPPServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class RAPPServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class RAPPServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class RAPPServiceInspectionDetail : ServiceInspectionDetail { }

	/// <summary>
	/// The list types derive from plain ComponentSet, so these classes do not tie a set to its
	/// record kind above.
	/// </summary>
	public class RAPPServiceInspectionObservationCollection : ComponentSet { }
	public class RAPPIndexHistoryCollection : ComponentSet { }
	public class RAPPServiceInspectionTypeCollection : ComponentSet { }
	public class RAPPServiceInspectionTypeDetailCollection : ComponentSet { }
	public class RAPPServiceInspectionTypeIndexCollection : ComponentSet { }
	public class RAPPServiceInspectionTypeObSeverityCollection : ComponentSet { }
	public class RAPPServiceInspectionTypeObservationCollection : ComponentSet { }
}
