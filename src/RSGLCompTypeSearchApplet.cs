/*
 * Points the shared component-type search applet at railway signal records by overriding five
 * string properties: the component type name searched, its bind name, the type names for asset
 * links and inspection-type components, and the field path of the component type code. The class
 * has no logic of its own; AssetCompTypeSearchApplet reads these values.
 */
using System.Web;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Railway 
{
    #region RSGLCompTypeSearchApplet class

    public class RSGLCompTypeSearchApplet : AssetCompTypeSearchApplet 
    {

        #region m_MONIKER
        /// <summary>
        /// Full type name of the component the search works on. It must match m_BIND below, which
        /// is the same name without its namespace.
        /// </summary>
        protected override string m_MONIKER  
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSGLComponentType";
            }
        }
        #endregion

        #region m_BIND
        protected override string m_BIND    
        {
            get
            {
                return "RSGLComponentType";
            }
        }
        #endregion

        #region m_MON_ASSETLINK
        protected override string m_MON_ASSETLINK    
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSGLLinkComponent";
            }
        }
        #endregion

        #region m_MON_INSPTYPECOMP
        protected override string m_MON_INSPTYPECOMP
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeComp";
            }
        }
        #endregion

        #region m_COMPTYPE
        /// <summary>
        /// Dotted path from the searched type to the Code field of its component type. A property
        /// rename on either side of the dot has to be repeated here.
        /// </summary>
        protected override string m_COMPTYPE
        {
            get
            {
                return "ComponentType.Code";
            }
        }
        #endregion
    }

    #endregion
}
