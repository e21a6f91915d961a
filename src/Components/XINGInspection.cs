/*
 * Declares empty subclasses of the host's inspection base types for rail crossings, so this asset
 * type has inspection, observation, index history, sample unit and inspection type records of its
 * own while every field and behaviour comes from the bases.
 */
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Railway
{
	// The service inspections of rail crossings and their setup: the generic kinds of the host, for this prefix.
	public interface IXINGServiceInspection : IServiceInspection { }

	/// <summary>
	/// Only the inspection itself also implements a prefixed interface, and that interface adds
	/// nothing to IServiceInspection.
	/// </summary>
	public class XINGServiceInspection : ServiceInspection, IXINGServiceInspection { }
	public class XINGServiceInspectionObservation : ServiceInspectionObservation { }
	public class XINGIndexHistory : IndexHistory { }
	public class XINGInspectionSampleUnit : InspectionSampleUnit { }
	public class XINGServiceInspectionType : ServiceInspectionType { }
	public class XINGServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class XINGServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class XINGServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class XINGServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class XINGServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class XINGServiceInspectionDetail : ServiceInspectionDetail { }

	/// <summary>
	/// The list types derive from plain ComponentSet, so these classes do not tie a set to its
	/// record kind above.
	/// </summary>
	public class XINGServiceInspectionObservationCollection : ComponentSet { }
	public class XINGIndexHistoryCollection : ComponentSet { }
	public class XINGServiceInspectionTypeCollection : ComponentSet { }
	public class XINGServiceInspectionTypeDetailCollection : ComponentSet { }
	public class XINGServiceInspectionTypeIndexCollection : ComponentSet { }
	public class XINGServiceInspectionTypeObSeverityCollection : ComponentSet { }
	public class XINGServiceInspectionTypeObservationCollection : ComponentSet { }
}
