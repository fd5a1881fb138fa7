/*
 * Overrides the launcher's initialize step to create a GL book entry transaction, then a form
 * built on it.
 */
using Ice.Lib;
using Ice.Lib.Framework;

namespace Ice.Lib.App
{
    public class Launch : Ice.Lib.Framework.EpiBaseLaunch
    {
        protected override void InitializeLaunch()
        {
            lTrans = new Erp.UI.App.GLBookEntry.Transaction(this);
            // Must follow the transaction, which the form's constructor receives.
            lForm = new Erp.UI.App.GLBookEntry.GLBookEntryForm(lTrans);
        }
    }
}
