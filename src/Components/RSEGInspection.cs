/*
 * Declares empty subclasses of the host's inspection base types for rail segments, so this asset
 * type has inspection, observation, index history, sample unit and inspection type records of its
 * own while every field and behaviour comes from the bases.
 */
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Railway
{
	// The service inspections of rail segments and their setup: the generic kinds of the host, for this prefix.
	public interface IRSEGServiceInspection : IServiceInspection { }

	/// <summary>
	/// Only the inspection itself also implements a prefixed interface, and that interface adds
	/// nothing to IServiceInspection.
	/// </summary>
	public class RSEGServiceInspection : ServiceInspection, IRSEGServiceInspection { }
	public class RSEGServiceInspectionObservation : ServiceInspectionObservation { }
	public class RSEGIndexHistory : IndexHistory { }
	public class RSEGInspectionSampleUnit : InspectionSampleUnit { }
	public class RSEGServiceInspectionType : ServiceInspectionType { }
	public class RSEGServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class RSEGServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class RSEGServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class RSEGServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class RSEGServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class RSEGServiceInspectionDetail : ServiceInspectionDetail { }

	/// <summary>
	/// The list types derive from plain ComponentSet, so these classes do not tie a set to its
	/// record kind above.
	/// </summary>
	public class RSEGServiceInspectionObservationCollection : ComponentSet { }
	public class RSEGIndexHistoryCollection : ComponentSet { }
	public class RSEGServiceInspectionTypeCollection : ComponentSet { }
	public class RSEGServiceInspectionTypeDetailCollection : ComponentSet { }
	public class RSEGServiceInspectionTypeIndexCollection : ComponentSet { }
	public class RSEGServiceInspectionTypeObSeverityCollection : ComponentSet { }
	public class RSEGServiceInspectionTypeObservationCollection : ComponentSet { }
}
