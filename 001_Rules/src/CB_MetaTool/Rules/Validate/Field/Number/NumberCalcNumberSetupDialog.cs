/*
 * Collects the settings of a calculated number rule: a first index field, an operation, a second
 * index field or a typed constant, and a round-down flag, all read back through the Calculated
 * properties. The OK handler checks the choices in order and keeps the dialog open on the first
 * failure, showing its message under the dialog title. A typed constant is parsed with the same
 * culture changes the number field uses, then written back in normalised form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using System.Drawing;
using System.Diagnostics;
using System.Globalization;

namespace CB_MetaTool.Rules.Validate.Field.Number
{
    public class NumberCalcNumberSetupDialog : XtraForm
    {
        internal string CalculatedField1
        {
            get { return lstField1.Text; }
            set { lstField1.Text = value; }
        }

        /// <summary>
        /// Index into the operator list (+, -, *, /), matching the operation codes used by the
        /// calculation; -1 means nothing is chosen.
        /// </summary>
        internal int CalculatedOperation
        {
            get { return lstOperation.SelectedIndex; }
            set { lstOperation.SelectedIndex = value; }
        }

        /// <summary>
        /// The combo accepts typed text, so this is either a field name from the list or a
        /// constant.
        /// </summary>
        internal string CalculatedField2
        {
            get { return lstField2.Text; }
            set { lstField2.Text = value; }
        }

        internal bool CalculatedRoundDown
        {
            get { return chkRoundDown.Checked; }
            set { chkRoundDown.Checked = value; }
        }

        /// <summary>
        /// The separator and the decimal count are used only to parse a typed constant when OK is
        /// pressed.
        /// </summary>
        private string m_DecimalSeparator;
        private int m_Decimals;

        public NumberCalcNumberSetupDialog(string[] indexFieldNames, string decimalSeparator, int decimals)
        {
            m_DecimalSeparator = decimalSeparator;
            m_Decimals = decimals;

            // The field names go into both combos after InitializeComponent, because that call
            // creates the combos.
            InitializeComponent();
            foreach (var lstFields in new[] { lstField1, lstField2 })
            {
                lstFields.Properties.Items.AddRange(indexFieldNames);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Reset first, so the dialog stays open unless every check below passes and sets OK.
            DialogResult = DialogResult.None;

            try
            {
                if (-1 == lstField1.SelectedIndex)
                {
                    lstField1.Focus();
                    throw new Exception("Please select an index field.");
                }

                if (-1 == lstOperation.SelectedIndex)
                {
                    lstOperation.Focus();
                    throw new Exception("Please select the operation.");
                }

                // With no list entry selected, the typed text must be a number.
                if (-1 == lstField2.SelectedIndex)
                {
                    var provider = new CultureInfo(CultureInfo.CurrentCulture.Name);

                    if (m_Decimals != 0)
                    {
                        provider.NumberFormat.NumberDecimalSeparator = m_DecimalSeparator;
                    }
                    provider.NumberFormat.NumberGroupSeparator = string.Empty;

                    try
                    {
                        // Parsed as a double and written back in the provider's format: with
                        // separator "," and two decimals, "3,50" becomes "3,5".
                        double value = Convert.ToDouble(lstField2.Text, provider);
                        lstField2.Text = value.ToString(provider);
                    }
                    catch (Exception)
                    {
                        lstField2.Focus();
                        throw new Exception("Please select an index field or enter a valid value.");
                    }
                }

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Every check throws with its message, which is shown here titled with the dialog
                // caption while the dialog stays open.
                XtraMessageBox.Show(ex.Message, Text);
            }
        }

        /// <summary>
        /// Opens the help page through the system shell.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            Process.Start("https://docs.example/metatool/metatool-help/validation/080-190/#06-03");
        }

        #region Auto Generated

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            SuperToolTip superToolTip = new SuperToolTip();
            ToolTipItem toolTipItem = new ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NumberCalcNumberSetupDialog));
            lblValue = new LabelControl();
            lstField2 = new ComboBoxEdit();
            lstOperation = new ComboBoxEdit();
            lstField1 = new ComboBoxEdit();
            btnCancel = new SimpleButton();
            btnOK = new SimpleButton();
            chkRoundDown = new CheckEdit();
            tipRoundDown = new PictureEdit();
            toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(components);
            btnHelp = new SimpleButton();
            ((ISupportInitialize)lstField2.Properties).BeginInit();
            ((ISupportInitialize)lstOperation.Properties).BeginInit();
            ((ISupportInitialize)lstField1.Properties).BeginInit();
            ((ISupportInitialize)chkRoundDown.Properties).BeginInit();
            ((ISupportInitialize)tipRoundDown.Properties).BeginInit();
            SuspendLayout();
            lblValue.Location = new Point(13, 13);
            lblValue.Name = "lblValue";
            lblValue.Size = new Size(30, 13);
            lblValue.TabIndex = 0;
            lblValue.Text = "Value:";
            lstField2.Location = new Point(404, 10);
            lstField2.Name = "lstField2";
            lstField2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lstField2.Properties.DropDownRows = 15;
            lstField2.Size = new Size(253, 20);
            lstField2.TabIndex = 3;
            lstOperation.Location = new Point(315, 10);
            lstOperation.Name = "lstOperation";
            lstOperation.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lstOperation.Properties.DropDownRows = 15;
            lstOperation.Properties.Items.AddRange(new object[] { "+", "-", "*", "/" });
            lstOperation.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            lstOperation.Size = new Size(75, 20);
            lstOperation.TabIndex = 2;
            lstField1.Location = new Point(70, 10);
            lstField1.Name = "lstField1";
            lstField1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lstField1.Properties.DropDownRows = 15;
            lstField1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            lstField1.Size = new Size(231, 20);
            lstField1.TabIndex = 1;
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(582, 51);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 8;
            btnCancel.Text = "Cancel";
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Location = new Point(493, 51);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 7;
            btnOK.Text = "OK";
            btnOK.Click += new EventHandler(btnOK_Click);
            chkRoundDown.Location = new Point(68, 36);
            chkRoundDown.Name = "chkRoundDown";
            chkRoundDown.Properties.Caption = "Round down";
            chkRoundDown.Size = new Size(104, 19);
            chkRoundDown.TabIndex = 4;
            tipRoundDown.EditValue = VellaRel._3.Properties.Resources.Info;
            tipRoundDown.Location = new Point(160, 34);
            tipRoundDown.Name = "tipRoundDown";
            tipRoundDown.Properties.AllowFocused = false;
            tipRoundDown.Properties.Appearance.BackColor = Color.Transparent;
            tipRoundDown.Properties.Appearance.Options.UseBackColor = true;
            tipRoundDown.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tipRoundDown.Size = new Size(24, 24);
            toolTipItem.Text = resources.GetString("toolTipItem1.Text");
            superToolTip.Items.Add(toolTipItem);
            tipRoundDown.SuperTip = superToolTip;
            tipRoundDown.TabIndex = 5;
            tipRoundDown.ToolTipController = toolTipControllerForPopupMenu;
            toolTipControllerForPopupMenu.AutoPopDelay = 20000;
            btnHelp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnHelp.Location = new Point(404, 51);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new Size(75, 23);
            btnHelp.TabIndex = 6;
            btnHelp.Text = "Help";
            btnHelp.Click += new EventHandler(btnHelp_Click);
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(669, 86);
            Controls.Add(btnHelp);
            Controls.Add(lblValue);
            Controls.Add(lstField2);
            Controls.Add(lstOperation);
            Controls.Add(lstField1);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(tipRoundDown);
            Controls.Add(chkRoundDown);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            IconOptions.ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "NumberCalcNumberSetupDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Calculated Number - Setup";
            ((ISupportInitialize)lstField2.Properties).EndInit();
            ((ISupportInitialize)lstOperation.Properties).EndInit();
            ((ISupportInitialize)lstField1.Properties).EndInit();
            ((ISupportInitialize)chkRoundDown.Properties).EndInit();
            ((ISupportInitialize)tipRoundDown.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components;

        private LabelControl lblValue;

        private ComboBoxEdit lstField2;

        private ComboBoxEdit lstOperation;

        private ComboBoxEdit lstField1;

        private SimpleButton btnCancel;

        private SimpleButton btnOK;

        private DevExpress.XtraEditors.CheckEdit chkRoundDown;

        private PictureEdit tipRoundDown;

        private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;

        private SimpleButton btnHelp;
        #endregion
    }
}
