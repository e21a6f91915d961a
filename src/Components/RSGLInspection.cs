/*
 * Declares empty subclasses of the host's inspection base types for rail signals, so this asset
 * type has inspection, observation, index history, sample unit and inspection type records of its
 * own while every field and behaviour comes from the bases.
 */
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Railway
{
	// The service inspections of rail signals and their setup: the generic kinds of the host, for this prefix.
	public interface IRSGLServiceInspection : IServiceInspection { }

	/// <summary>
	/// Only the inspection itself also implements a prefixed interface, and that interface adds
	/// nothing to IServiceInspection.
	/// </summary>
	public class RSGLServiceInspection : ServiceInspection, IRSGLServiceInspection { }
	public class RSGLServiceInspectionObservation : ServiceInspectionObservation { }
	public class RSGLIndexHistory : IndexHistory { }
	public class RSGLInspectionSampleUnit : InspectionSampleUnit { }
	public class RSGLServiceInspectionType : ServiceInspectionType { }
	public class RSGLServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class RSGLServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class RSGLServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class RSGLServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class RSGLServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class RSGLServiceInspectionDetail : ServiceInspectionDetail { }

	/// <summary>
	/// The list types derive from plain ComponentSet, so these classes do not tie a set to its
	/// record kind above.
	/// </summary>
	public class RSGLServiceInspectionObservationCollection : ComponentSet { }
	public class RSGLIndexHistoryCollection : ComponentSet { }
	public class RSGLServiceInspectionTypeCollection : ComponentSet { }
	public class RSGLServiceInspectionTypeDetailCollection : ComponentSet { }
	public class RSGLServiceInspectionTypeIndexCollection : ComponentSet { }
	public class RSGLServiceInspectionTypeObSeverityCollection : ComponentSet { }
	public class RSGLServiceInspectionTypeObservationCollection : ComponentSet { }
}
