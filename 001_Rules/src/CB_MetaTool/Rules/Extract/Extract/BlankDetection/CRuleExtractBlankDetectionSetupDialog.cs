/*
 * Loads a blank-detection rule's settings into the form's controls and exposes the edited values
 * through read-only properties. The constructor fills the index-field list, hides either the page
 * panel or the side panel depending on the browse mode, and then copies the rule's values in. The
 * OK handler keeps the form open until an index field is chosen and the page is not zero.
 */
using CB_MetaToolLib_3._3;
using DevExpress.XtraEditors;
using Kofax.Eclipse.Base;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace CB_MetaTool.Rules.Extract.Extract.BlankDetection
{
    internal partial class CRuleExtractBlankDetectionSetupDialog : DevExpress.XtraEditors.XtraForm
    {
        #region Members

        private readonly BrowseMode m_BrowseMode;

        #endregion

        #region Properties

        internal CRuleExtractBlankDetection.SideSelection OnSide
        {
            // The cast relies on the side list's item order matching the SideSelection values.
            get { return (CRuleExtractBlankDetection.SideSelection)this.lstSides.SelectedIndex; }
        }

        internal string IndexFieldName
        {
            get { return this.lstIndexField.Text; }
        }


        internal int PageIndex
        {
            get
            {
                // Converts the 1-based page shown in the spin box to a 0-based index. Zero and
                // negative values pass through unchanged, so 3 gives 2 and -1 stays -1.
                int pageNo = (int)txtPage.Value;
                if (0 < pageNo)
                {
                    pageNo--;
                }
                return pageNo;
            }
        }

        internal int BlankLevel
        {
            // The five-digit numeric mask keeps the text small enough to fit in an int.
            get { return System.Convert.ToInt32(this.txtBlankLevel.Text); }
        }

        internal string Description
        {
            get { return this.txtDescription.Text; }
        }

        #endregion

        public CRuleExtractBlankDetectionSetupDialog(
            DateTime setupStart,
            IList<IExporter> exporters,
            BrowseMode browseMode,
            ICbDocument[] documents,
            int currentDocument,
            int currentPage,
            List<string> indexFieldNames,
            CRuleExtractBlankDetection rule)
        {
            InitializeComponent();

            m_BrowseMode = browseMode;
            // Document mode hides the side selector. Batch mode moves the side panel into the page
            // panel's place and hides the page panel. Any other mode leaves both panels shown.
            switch (m_BrowseMode)
            {
                case BrowseMode.Document:
                    {
                        panelSide.Enabled = panelSide.Visible = false;
                        break;
                    }
                case BrowseMode.Batch:
                    {
                        panelSide.Location = panelPage.Location;
                        panelPage.Enabled = panelPage.Visible = false;
                        break;
                    }
            }

            ComboBoxEdit[] indexFields =
            {
                this.lstIndexField,
            };
            foreach (ComboBoxEdit list in indexFields)
            {
                list.Properties.Items.AddRange(indexFieldNames);
            }

            // rule setup
            txtDescription.Text = rule.Description;
            lstSides.SelectedIndex = (int)(rule.OnSide);
            lstIndexField.Text = rule.IndexFieldName;
            int pageIndex = rule.PageIndex; // 선택된 페이지를 계산하기 쉽도록 루프의 인덱스 값으로 저장
            // This is the inverse of PageIndex: a stored 0 is shown as 1, and negative values are
            // shown as they are.
            txtPage.Value = (pageIndex >= 0) ? (pageIndex + 1) : pageIndex; // 표시될 값은 1을 더한다
            txtBlankLevel.Text = rule.BlankLevel.ToString();
        }

        private void CRuleExtractBlankDetectionSetupDialog_Load(object sender, EventArgs e)
        {
            Screen screen = Screen.FromControl(this);
            // The width may grow up to the screen's working area while the height stays at its
            // designed size.
            this.MaximumSize = new System.Drawing.Size(screen.WorkingArea.Width, this.Size.Height);
            this.MinimumSize = new System.Drawing.Size(this.Size.Width, this.Size.Height);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Clearing the result first means a failed check leaves the form open; only full
            // success sets OK.
            DialogResult = System.Windows.Forms.DialogResult.None;
            try
            {
                if (this.lstIndexField.SelectedIndex == -1)
                {
                    this.lstIndexField.Focus();
                    throw new Exception("Please select the index field to be set.");
                }

                // Zero is not a valid 1-based page, although negative values down to -9999 are
                // accepted.
                if (decimal.Zero == txtPage.Value)
                {
                    this.txtPage.Focus();
                    throw new Exception("Please select the page to be processed.");
                }

                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception x)
            {
                XtraMessageBox.Show(x.Message, Text);
            }
        }
        
        private void btnHelp_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.vendor.example/metatool/metatool-help/extraction/060-540/");
        }
    }
}
