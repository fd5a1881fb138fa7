// Stand-in for Infragistics.Win.UltraWinStatusBar (UltraStatusBar and its panels): a small replacement built on a Windows Forms StatusStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Fixed, Automatic, Spring }
    /// <summary>
    /// Only three styles exist here; the library's panel style enum has more, such as progress and
    /// control-container panels.
    /// </summary>
    public enum PanelStyle { Text, Date, Time }

    /// <summary>A panel of the status bar: its Text shows in a label (Date / Time panels show the current date / time).</summary>
    public class UltraStatusPanel
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel { TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        PanelSizingMode sizingMode;
        PanelStyle style;

        public string Key { get => Label.Name; set => Label.Name = value; }
        public string Text { get => Label.Text; set => Label.Text = value; }

        /// <summary>
        /// Fixed acts like Automatic here because there is no Width setting, so the label sizes to
        /// its text; the library keeps a Fixed panel at its set width.
        /// </summary>
        public PanelSizingMode SizingMode { get => sizingMode; set { sizingMode = value; Apply(); } }

        public PanelStyle Style { get => style; set { style = value; Tick(); } }

        void Apply()
        {
            Label.Spring = sizingMode == PanelSizingMode.Spring;
            Label.BorderSides = ToolStripStatusLabelBorderSides.Left;
        }

        internal void Tick()
        {
            if (style == PanelStyle.Date) Text = DateTime.Now.ToShortDateString();
            else if (style == PanelStyle.Time) Text = DateTime.Now.ToShortTimeString();
        }
    }

    public class PanelsCollection : ObjectsCollection<UltraStatusPanel>
    {
        readonly StatusStrip strip;

        internal PanelsCollection(StatusStrip strip) { this.strip = strip; }

        public UltraStatusPanel this[string key] => List.FirstOrDefault(p => p.Key == key) ?? throw new KeyNotFoundException("No panel with key '" + key + "'.");

        public UltraStatusPanel Add(UltraStatusPanel panel)
        {
            List.Add(panel);
            strip.Items.Add(panel.Label);
            return panel;
        }

        public void AddRange(UltraStatusPanel[] panels)
        {
            foreach (UltraStatusPanel p in panels) Add(p);
        }
    }

    /// <summary>A status bar docked at the bottom, showing its panels in a StatusStrip.</summary>
    public class UltraStatusBar : Control, ISupportInitialize
    {
        readonly Timer clock = new Timer { Interval = 15000 };

        public UltraStatusBar()
        {
            Strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
            Panels = new PanelsCollection(Strip);
            Controls.Add(Strip);
            Dock = DockStyle.Bottom;
            Height = Math.Max(22, Strip.PreferredSize.Height);
            clock.Tick += (s, e) => Tick();
        }

        public StatusStrip Strip { get; }
        public PanelsCollection Panels { get; }

        public void BeginInit() { }
        public void EndInit() => Tick();

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Tick();
            clock.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) clock.Dispose();
            base.Dispose(disposing);
        }

        void Tick()
        {
            foreach (UltraStatusPanel p in Panels) p.Tick();
        }
    }
}
