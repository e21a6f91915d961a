/*
 * Exchanges one installed rail signal for another on a single date. Two more signal components sit
 * in the component list beside the base one and are filled from the page. ExchangeRule loads both
 * stored signals and, in one transaction, removes the first and installs the second at the address
 * and position the first held. It then opens the status page for the installed signal.
 */
using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.Railway
{
    /// <summary>Exchanges two rail signals on one date: the one removed frees its address and position, the other is installed there.</summary>
    public class ExchangeRailSignalApplet : RailSignalActivityApplet
    {
        const string m_REMOVABLE = "RemovableSignal";
        const string m_INSTALLABLE = "InstallableSignal";

        public override string CreatePageURL
        {
            get { return PagePath + "/Signal/ExchangeRailSignal.aspx"; }
        }

        #region Event Function
        protected override Result SetDefaultValues()
        {
            Result retval = base.SetDefaultValues();
            if (retval.IsSuccess)
            {
                // The page's controls fill these two components through their ids, and
                // ExchangeRule fetches them back by the same ids.
                CompList.Add(NewComponent(m_RAILSIGNALMoniker), m_REMOVABLE);
                CompList.Add(NewComponent(m_RAILSIGNALMoniker), m_INSTALLABLE);
            }
            return retval;
        }

        public Result ExchangeRule()
        {
            Result retval = Result.Success;
            if (ValidatePageControls())
            {
                IRailSignal removable = (IRailSignal)CompList.GetByID(m_REMOVABLE);
                IRailSignal installable = (IRailSignal)CompList.GetByID(m_INSTALLABLE);
                // The date and both statuses are read before LoadSignal loads the stored signals
                // into these same components; the one date serves as both the removal's expire
                // date and the install date.
                string exchangeDate = installable.InstalledDate;
                string removedStatus = removable.ServiceStatus;
                string installedStatus = installable.ServiceStatus;
                if (LoadSignal(removable, "ebRemovableAssetId") && LoadSignal(installable, "ebInstallableAssetId"))
                {
                    // Taken from the stored removable signal, before Remove sets them to 0 and an
                    // empty position.
                    int addressKey = removable.AddressKey;
                    string position = removable.Position;

                    retval = removable.BeginTransaction();
                    // Removal runs first so that, when Install checks the position, the removable
                    // signal no longer holds it; in the other order the check would fail with
                    // "Another signal holds this position".
                    retval += removable.Remove(exchangeDate, removedStatus);
                    if (retval.IsSuccess)
                    {
                        retval += installable.Install(exchangeDate, installedStatus, addressKey, position);
                    }
                    if (retval.IsSuccess)
                    {
                        retval += removable.CommitTransaction();
                        retval += OpenStatus(installable);
                    }
                    else
                    {
                        // Rolls back the transaction begun on the removable signal, and the
                        // failing result is returned without a status page.
                        removable.RollBackTransaction();
                    }
                }
            }
            return retval;
        }
        #endregion
    }
}
