/*
 * Fills in the rail bridge names for the inherited component type search. The base class does the
 * searching, and this class adds no logic or state. Its overridden properties name the object to
 * search, its binding name, and the related link and inspection components.
 */
namespace Welririx.AssetManagement.Railway
{
	public class RBRCompTypeSearchApplet : Welririx.AssetManagement.AssetCompTypeSearchApplet
	{
        protected override string m_MONIKER
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RBRComponentType";
            }
        }

        protected override string m_BIND
        {
            get
            {
                return "RBRComponentType";
            }
        }

        protected override string m_MON_ASSETLINK
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RBRLinkComponent";
            }
        }

        protected override string m_MON_INSPTYPECOMP
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RBRServiceInspectionTypeComp";
            }
        }

        protected override string m_COMPTYPE
        {
            get
            {
                // Unlike the other properties this is a dotted field path, not a full type name.
                return "ComponentType.Code";
            }
        }
	}
}
