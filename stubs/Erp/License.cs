// Stand-in for Epicor's licensable module list (Erp.License); which modules are licensed is the session's answer, not ours.
namespace Erp.License
{
    public enum ErpLicensableModules
    {
        MultiCurrencyManagement,
    }
}
