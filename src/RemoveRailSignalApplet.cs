/*
 * Removes an installed rail signal. The expire date and service status entered are kept, and the
 * stored signal with the entered ID is loaded. Remove then records them and clears its address and
 * position before the status page opens.
 */
using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.Railway
{
    /// <summary>Removes a stored rail signal: the removal date and service status are recorded, its position is freed.</summary>
    public class RemoveRailSignalApplet : RailSignalActivityApplet
    {
        public override string CreatePageURL
        {
            get { return PagePath + "/Signal/RemoveRailSignal.aspx"; }
        }

        #region Event Function
        public Result RemoveRule()
        {
            Result retval = Result.Success;
            if (ValidatePageControls())
            {
                IRailSignal compAsset = (IRailSignal)CompList.GetByID(m_ASSET);
                // Read before LoadSignal, which loads the stored signal into this same component.
                string removalDate = compAsset.ExpireDate;
                string serviceStatus = compAsset.ServiceStatus;
                if (LoadSignal(compAsset, "ebAssetID"))
                {
                    retval = compAsset.Remove(removalDate, serviceStatus);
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
