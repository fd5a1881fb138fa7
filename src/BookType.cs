/*
 * Enumerates book kinds; None is zero, so unset BookType values default to None.
 */
namespace Erp.UI.App.GLBookEntry
{
    public enum BookType
    {
        None = 0,
        Standard = 1,
        Consolidation = 2
    }
}
