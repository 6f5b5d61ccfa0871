/*
 * Hosts one editor control per validation rule, stacked vertically in a scrollable area, and
 * re-raises rule and navigation activity as its own events. InitializeFields creates and lays out
 * the controls and subscribes to each rule's FocusChanged and ValueChanged; it has to run before
 * Focus(int). Besides the scroll area, three FieldTab controls sit in the panel's tab order.
 * Entering tabPrevDoc or tabNextDoc restarts a timer, and the timer's tick raises
 * PreviousDocumentClick or NextDocumentClick, so navigation is signalled from a later tick rather
 * than from inside the Enter handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using CB_MetaTool.Rules.Validate.Field.QuickChoice;
using CB_MetaTool.Rules.Validate.Field.Text;

namespace CB_MetaTool.Rules.Validate
{
    public class FieldPanel : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set by Focus(int); tabNextDoc_Enter focuses it, so it must be set before tab order can
        /// reach tabNextDoc.
        /// </summary>
        Control m_LastControl;

        internal event EventHandler PreviousDocumentClick;
        internal event EventHandler NextDocumentClick;
        internal event EventHandler FocusChanged;
        internal event EventHandler ValueChanged;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private CB_MetaTool.Rules.Validate.Field.QuickChoice.FldQuickChoice fldQuickChoice1;
        private CB_MetaTool.Rules.Validate.Field.Text.FldText fldText1;
        private CB_MetaTool.Rules.Validate.FieldTab tabNextDoc;
        private CB_MetaTool.Rules.Validate.FieldTab tabPrevDoc;
        private System.Windows.Forms.Timer timerNext;
        private System.Windows.Forms.Timer timerPrevious;
        private CB_MetaTool.Rules.Validate.FieldTab tabExitFocus;

        public FieldPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Re-raises with the panel as sender, passing the rule's event args through unchanged.
        /// </summary>
        void OnFocusChanged(object sender, EventArgs e)
        {
            EventHandler handler = FocusChanged;
            if (null != handler)
            {
                handler(this, e);
            }
        }

        void OnValueChanged(object sender, EventArgs e)
        {
            EventHandler handler = ValueChanged;
            if (null != handler)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Rule index i is passed to CreateControl and also fixes the field's position in the
        /// returned array and in the scroll area, which Focus(int) relies on.
        /// </summary>
        internal Control[] InitializeFields(string batchName, GetCurrentDocument getCurrentDocument, IValidateRule[] validateRules)
        {
            Control[] fields = new Control[validateRules.Length];
            for (int i = 0; i < validateRules.Length; ++i)
            {
                fields[i] = validateRules[i].CreateControl(batchName, getCurrentDocument, i);
                // Review and Hidden fields both leave the tab order; Hidden fields also get zero
                // height so they take no space in the stack.
                if (ViewMode.Review == validateRules[i].View ||
                    ViewMode.Hidden == validateRules[i].View)
                {
                    fields[i].TabStop = false;
                    if (ViewMode.Hidden == validateRules[i].View)
                    {
                        fields[i].Visible = false;
                        fields[i].Height = 0;
                    }
                }
                validateRules[i].FocusChanged += new EventHandler(OnFocusChanged);
                validateRules[i].ValueChanged += new EventHandler(OnValueChanged);
            }
            // Removes the designer's placeholder fields before the rule controls are added in rule
            // order.
            xtraScrollableControl1.Controls.Clear();
            xtraScrollableControl1.Dock = DockStyle.None;

            // Fields are placed while the area is undocked and 100000 pixels tall, so the whole
            // stack fits inside it; docking back to Fill at the end restores the panel's size.
            xtraScrollableControl1.Size = new Size(Width, 100000);
            xtraScrollableControl1.Controls.AddRange(fields);
            int y = 0;
            // Each field starts where the previous one ends; heights 48, 0 (hidden) and 74 give
            // tops 0, 48 and 48.
            foreach (Control field in xtraScrollableControl1.Controls)
            {
                field.Location = new Point(0, y);
                field.Width = 0;
                field.Height = field.Height;
                y += field.Height;
            }
            // Widths are applied in a second pass, after every field has its position.
            foreach (Control field in xtraScrollableControl1.Controls)
            {
                field.Width = Width;
            }
            xtraScrollableControl1.Dock = DockStyle.Fill;

            return fields;
        }

        /// <summary>
        /// Write-only; a disabled tab cannot be entered, so no previous-document event can fire.
        /// </summary>
        internal bool PreviousDocument
        {
            set
            {
                tabPrevDoc.Enabled = value;
            }
        }

        internal bool NextDocument
        {
            set
            {
                tabNextDoc.Enabled = value;
            }
        }

        /// <summary>
        /// Stop then Start restarts the interval, leaving one pending tick however often the tab is
        /// entered.
        /// </summary>
        void tabPrevDoc_Enter(object sender, EventArgs e)
        {
            timerPrevious.Stop();
            timerPrevious.Start();
        }

        /// <summary>
        /// Focus is sent back to the last field before the timer starts, so it does not stay on
        /// this tab.
        /// </summary>
        void tabNextDoc_Enter(object sender, EventArgs e)
        {
            timerNext.Stop();
            m_LastControl.Focus();
            timerNext.Start();
        }

        /// <summary>
        /// fieldIndex indexes the scroll area's controls in rule order. Focus goes to tabExitFocus
        /// first, so the field receives focus anew even when it already had it.
        /// </summary>
        internal void Focus(int fieldIndex)
        {
            m_LastControl = xtraScrollableControl1.Controls[fieldIndex];

            tabExitFocus.Focus();
            m_LastControl.Focus();
            
        }
        

        /// <summary>
        /// Stopped first so each entry of the tab raises the event once.
        /// </summary>
        void timerPrevious_Tick(object sender, EventArgs e)
        {
            timerPrevious.Stop();
            EventHandler handler = PreviousDocumentClick;
            if (null != handler)
            {
                handler(this, e);
            }
        }

        void timerNext_Tick(object sender, EventArgs e)
        {
            timerNext.Stop();
            EventHandler handler = NextDocumentClick;
            if (null != handler)
            {
                handler(this, e);
            }
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.fldText1 = new CB_MetaTool.Rules.Validate.Field.Text.FldText();
            this.fldQuickChoice1 = new CB_MetaTool.Rules.Validate.Field.QuickChoice.FldQuickChoice();
            this.timerNext = new System.Windows.Forms.Timer(this.components);
            this.timerPrevious = new System.Windows.Forms.Timer(this.components);
            this.tabPrevDoc = new CB_MetaTool.Rules.Validate.FieldTab();
            this.tabNextDoc = new CB_MetaTool.Rules.Validate.FieldTab();
            this.tabExitFocus = new CB_MetaTool.Rules.Validate.FieldTab();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.fldQuickChoice1);
            this.xtraScrollableControl1.Controls.Add(this.fldText1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(100, 200);
            this.xtraScrollableControl1.TabIndex = 1;
            this.xtraScrollableControl1.TabStop = false;
            // 
            // fldText1
            // 
            this.fldText1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fldText1.Location = new System.Drawing.Point(0, 0);
            this.fldText1.Margin = new System.Windows.Forms.Padding(0);
            this.fldText1.Name = "fldText1";
            this.fldText1.Size = new System.Drawing.Size(100, 48);
            this.fldText1.TabIndex = 0;
            // 
            // fldQuickChoice1
            // 
            this.fldQuickChoice1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fldQuickChoice1.Location = new System.Drawing.Point(0, 48);
            this.fldQuickChoice1.Margin = new System.Windows.Forms.Padding(0);
            this.fldQuickChoice1.Name = "fldQuickChoice1";
            this.fldQuickChoice1.Size = new System.Drawing.Size(100, 74);
            this.fldQuickChoice1.TabIndex = 1;
            // 
            // timerNext
            // 
            this.timerNext.Tick += new System.EventHandler(this.timerNext_Tick);
            // 
            // timerPrevious
            // 
            this.timerPrevious.Tick += new System.EventHandler(this.timerPrevious_Tick);
            // 
            // tabPrevDoc
            // 
            this.tabPrevDoc.Location = new System.Drawing.Point(0, 0);
            this.tabPrevDoc.Name = "tabPrevDoc";
            this.tabPrevDoc.Size = new System.Drawing.Size(35, 12);
            this.tabPrevDoc.TabIndex = 0;
            this.tabPrevDoc.Enter += new System.EventHandler(this.tabPrevDoc_Enter);
            // 
            // tabNextDoc
            // 
            this.tabNextDoc.Location = new System.Drawing.Point(0, 0);
            this.tabNextDoc.Name = "tabNextDoc";
            this.tabNextDoc.Size = new System.Drawing.Size(35, 12);
            this.tabNextDoc.TabIndex = 2;
            this.tabNextDoc.Enter += new System.EventHandler(this.tabNextDoc_Enter);
            // 
            // tabExitFocus
            // 
            this.tabExitFocus.Location = new System.Drawing.Point(0, 0);
            this.tabExitFocus.Name = "tabExitFocus";
            this.tabExitFocus.Size = new System.Drawing.Size(35, 12);
            this.tabExitFocus.TabIndex = 3;
            // 
            // FieldPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.tabPrevDoc);
            this.Controls.Add(this.tabNextDoc);
            this.Controls.Add(this.tabExitFocus);
            this.Name = "FieldPanel";
            this.Size = new System.Drawing.Size(100, 200);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
