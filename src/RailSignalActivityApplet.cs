using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.Railway
{
    /// <summary>The jobs on stored rail signals (install, remove, exchange): one page, the signals chosen by their IDs.</summary>
    public abstract class RailSignalActivityApplet : AssetManagementApplet
    {
        /// <summary>
        /// Moniker used to create the signal component stored under m_ASSET.
        /// </summary>
        protected const string m_RAILSIGNALMoniker = "Welririx.AssetManagement.Railway.RailSignal";

        protected override string m_ASSET
        {
            get { return "RailSignal"; }
        }

        #region Event Function
        /// <summary>The signal the job is done on, found by the ID entered.</summary>
        protected override Result SetDefaultValues()
        {
            Result retval = base.SetDefaultValues();
            if (retval.IsSuccess)
            {
                CompList.Add(NewComponent(m_RAILSIGNALMoniker), m_ASSET);
            }
            return retval;
        }
        #endregion

        /// <summary>Loads the stored signal with the ID entered; none stored: a message at the ID's field.</summary>
        protected bool LoadSignal(IRailSignal compAsset, string controlId)
        {
            if (!compAsset.LoadByID().IsNoDataFound)
                return true;

            string retMsg = "";
            LoadLocalString(ref retMsg, "IDNotFound");
            SetValidationMessage(controlId, retMsg);
            return false;
        }

        /// <summary>Tells that the job is done and offers the signal's info viewer.</summary>
        protected Result OpenStatus(IRailSignal compAsset)
        {
            Result retval = Result.Success;
            // The status applet opens in both cases; only the return to the home page depends on
            // the window.
            if (!IsNewWindow)
                ReturnToHomePage();

            string retMsg = "";
            retval += LoadLocalString(ref retMsg, "SuccessUpdated");
            // The signal's ID is the status title, and its asset key opens the info viewer.
            retval += CallChildApplet(
                    "Welririx.AssetManagement.AssetManagementStatusApplet",
                    null,
                    true,
                    compAsset.AssetKey,
                    retMsg,
                    compAsset.ID,
                    "Welririx.AssetManagement.Railway.RailSignalInfoViewerApplet",
                    compAsset.AssetKey);

            IsClean = true;
            return retval;
        }
    }
}
