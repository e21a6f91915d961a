/*
 * Installs an existing rail signal. The date, service status, address and position entered on the
 * page are kept, and the stored signal with the entered ID is loaded. Install then writes them to
 * it, with the position checked against the address.
 */
using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.Railway
{
    /// <summary>Installs a stored rail signal: its installed date, service status, address and position.</summary>
    public class InstallRailSignalApplet : RailSignalActivityApplet
    {
        public override string CreatePageURL
        {
            get { return PagePath + "/Signal/InstallRailSignal.aspx"; }
        }

        #region Event Function
        public Result InstallRule()
        {
            Result retval = Result.Success;
            if (ValidatePageControls())
            {
                IRailSignal compAsset = (IRailSignal)CompList.GetByID(m_ASSET);
                // Read before LoadSignal loads the stored signal into this same component, so the
                // entered values are the ones installed.
                string installedDate = compAsset.InstalledDate;
                string serviceStatus = compAsset.ServiceStatus;
                string position = compAsset.Position;
                int addressKey = compAsset.AddressKey;
                if (LoadSignal(compAsset, "ebAssetId"))
                {
                    retval = compAsset.Install(installedDate, serviceStatus, addressKey, position);
                    if (retval.IsSuccess)
                    {
                        // Runs only after a successful install; a failed position check returns
                        // its error and no status page opens.
                        retval += OpenStatus(compAsset);
                    }
                }
            }
            return retval;
        }
        #endregion
    }
}
