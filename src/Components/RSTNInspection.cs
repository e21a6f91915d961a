/*
 * Declares empty subclasses of the host's inspection base types for rail stations, so this asset
 * type has inspection, observation, index history, sample unit and inspection type records of its
 * own while every field and behaviour comes from the bases.
 */
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Railway
{
	// The service inspections of rail stations and their setup: the generic kinds of the host, for this prefix.
	public interface IRSTNServiceInspection : IServiceInspection { }

	/// <summary>
	/// Only the inspection itself also implements a prefixed interface, and that interface adds
	/// nothing to IServiceInspection.
	/// </summary>
	public class RSTNServiceInspection : ServiceInspection, IRSTNServiceInspection { }
	public class RSTNServiceInspectionObservation : ServiceInspectionObservation { }
	public class RSTNIndexHistory : IndexHistory { }
	public class RSTNInspectionSampleUnit : InspectionSampleUnit { }
	public class RSTNServiceInspectionType : ServiceInspectionType { }
	public class RSTNServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class RSTNServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class RSTNServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class RSTNServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class RSTNServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class RSTNServiceInspectionDetail : ServiceInspectionDetail { }

	/// <summary>
	/// The list types derive from plain ComponentSet, so these classes do not tie a set to its
	/// record kind above.
	/// </summary>
	public class RSTNServiceInspectionObservationCollection : ComponentSet { }
	public class RSTNIndexHistoryCollection : ComponentSet { }
	public class RSTNServiceInspectionTypeCollection : ComponentSet { }
	public class RSTNServiceInspectionTypeDetailCollection : ComponentSet { }
	public class RSTNServiceInspectionTypeIndexCollection : ComponentSet { }
	public class RSTNServiceInspectionTypeObSeverityCollection : ComponentSet { }
	public class RSTNServiceInspectionTypeObservationCollection : ComponentSet { }
}
