/*
 * Event data that carries a field name, which can still be changed after construction.
 */
using System;

namespace Erp.UI.App.GLBookEntry
{
    public class SetFocusOnAccountEventArgs : EventArgs
    {
        public SetFocusOnAccountEventArgs(string fieldName)
        {
            this.FieldName = fieldName;
        }

        public string FieldName { get; set; }
    }
}
