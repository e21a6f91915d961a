using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.Railway
{
    /// <summary>Installs a stored rail signal: its installed date, service status, address and position.</summary>
    public class InstallRailSignalApplet : RailSignalActivityApplet
    {
        protected override string m_ASSET
        {
            get { return "RailSignal"; }
        }

        public override string CreatePageURL
        {
            get { return PagePath + "/Signal/InstallRailSignal.aspx"; }
        }

        #region Event Function
        protected override Result SetDefaultValues()
        {
            Result retval = base.SetDefaultValues();
            if (retval.IsSuccess)
            {
                CompList.Add(NewComponent(m_RAILSIGNALMoniker), m_ASSET);
            }
            return retval;
        }

        public Result InstallRule()
        {
            Result retval = Result.Success;
            if (ValidatePageControls())
            {
                IRailSignal compAsset = (IRailSignal)CompList.GetByID(m_ASSET);
                string installedDate = compAsset.InstalledDate;
                string serviceStatus = compAsset.ServiceStatus;
                string position = compAsset.Position;
                int addressKey = compAsset.AddressKey;
                if (LoadSignal(compAsset, "ebAssetId"))
                {
                    retval = compAsset.Install(installedDate, serviceStatus, addressKey, position);
                    if (retval.IsSuccess)
                    {
                        retval += OpenStatus(compAsset);
                    }
                }
            }
            return retval;
        }
        #endregion
    }
}
