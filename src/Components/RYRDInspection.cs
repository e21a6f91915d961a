/*
 * Declares empty subclasses of the host's inspection base types for rail yards, so this asset type
 * has inspection, observation, index history, sample unit and inspection type records of its own
 * while every field and behaviour comes from the bases.
 */
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Railway
{
	// The service inspections of rail yards and their setup: the generic kinds of the host, for this prefix.
	public interface IRYRDServiceInspection : IServiceInspection { }

	/// <summary>
	/// Only the inspection itself also implements a prefixed interface, and that interface adds
	/// nothing to IServiceInspection.
	/// </summary>
	public class RYRDServiceInspection : ServiceInspection, IRYRDServiceInspection { }
	public class RYRDServiceInspectionObservation : ServiceInspectionObservation { }
	public class RYRDIndexHistory : IndexHistory { }
	public class RYRDInspectionSampleUnit : InspectionSampleUnit { }
	public class RYRDServiceInspectionType : ServiceInspectionType { }
	public class RYRDServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class RYRDServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class RYRDServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class RYRDServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class RYRDServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class RYRDServiceInspectionDetail : ServiceInspectionDetail { }

	/// <summary>
	/// The list types derive from plain ComponentSet, so these classes do not tie a set to its
	/// record kind above.
	/// </summary>
	public class RYRDServiceInspectionObservationCollection : ComponentSet { }
	public class RYRDIndexHistoryCollection : ComponentSet { }
	public class RYRDServiceInspectionTypeCollection : ComponentSet { }
	public class RYRDServiceInspectionTypeDetailCollection : ComponentSet { }
	public class RYRDServiceInspectionTypeIndexCollection : ComponentSet { }
	public class RYRDServiceInspectionTypeObSeverityCollection : ComponentSet { }
	public class RYRDServiceInspectionTypeObservationCollection : ComponentSet { }
}
