/*
 * Declares empty subclasses of the host's inspection base types for rail signs, so this asset type
 * has inspection, observation, index history, sample unit and inspection type records of its own
 * while every field and behaviour comes from the bases.
 */
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Railway
{
	// The service inspections of rail signs and their setup: the generic kinds of the host, for this prefix.
	public interface IRSGNServiceInspection : IServiceInspection { }

	/// <summary>
	/// Only the inspection itself also implements a prefixed interface, and that interface adds
	/// nothing to IServiceInspection.
	/// </summary>
	public class RSGNServiceInspection : ServiceInspection, IRSGNServiceInspection { }
	public class RSGNServiceInspectionObservation : ServiceInspectionObservation { }
	public class RSGNIndexHistory : IndexHistory { }
	public class RSGNInspectionSampleUnit : InspectionSampleUnit { }
	public class RSGNServiceInspectionType : ServiceInspectionType { }
	public class RSGNServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class RSGNServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class RSGNServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class RSGNServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class RSGNServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class RSGNServiceInspectionDetail : ServiceInspectionDetail { }

	/// <summary>
	/// The list types derive from plain ComponentSet, so these classes do not tie a set to its
	/// record kind above.
	/// </summary>
	public class RSGNServiceInspectionObservationCollection : ComponentSet { }
	public class RSGNIndexHistoryCollection : ComponentSet { }
	public class RSGNServiceInspectionTypeCollection : ComponentSet { }
	public class RSGNServiceInspectionTypeDetailCollection : ComponentSet { }
	public class RSGNServiceInspectionTypeIndexCollection : ComponentSet { }
	public class RSGNServiceInspectionTypeObSeverityCollection : ComponentSet { }
	public class RSGNServiceInspectionTypeObservationCollection : ComponentSet { }
}
