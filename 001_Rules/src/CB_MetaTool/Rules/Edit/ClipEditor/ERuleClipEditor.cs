/*
 * An edit rule that, at export time, shows a clip editor over the batch and builds a new batch in
 * which each document carries a clip page and rectangle, together with its setup dialog and a
 * per-job store of default clip rectangles keyed by image size. DefaultClip loads its list from an
 * XML file in the job's folder, looks up entries by approximate size, and writes back only when
 * Save is called. The rule stores its settings in a versioned binary layout: it always writes
 * version 2 and reads versions 0 to 2, falling back to defaults on any failure. Setup copies
 * dialog values into the rule only when the user confirms.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Kofax.Eclipse.Base;
using CB_MetaToolLib_3._3;

namespace CB_MetaTool.Rules.Edit.ClipEditor
{
	#region DefaultClip
	/// <summary>
	/// Default clip rectangles in centimetres, one per image size; a null or empty job name maps to
	/// "CB_Default" in both load and save, so both address the same file.
	/// </summary>
	internal class DefaultClip
	{
		private readonly List<ImageSizeRectangle> m_DefaultCm;

		internal DefaultClip(string connectorStringId, string jobName)
		{
			m_DefaultCm = ImageSizeRectangle.DeserializeList(connectorStringId, (String.IsNullOrEmpty(jobName)) ? "CB_Default" : jobName);
		}

		internal void Save(string connectorStringId, string jobName)
		{
			ImageSizeRectangle.SerializeList(m_DefaultCm, connectorStringId, (String.IsNullOrEmpty(jobName)) ? "CB_Default" : jobName);
		}

		/// <summary>
		/// Returns the first entry whose size is within 1 cm each way; otherwise returns a 7 by
		/// 2.54 cm rectangle whose top-left corner is at the image centre, e.g. 21 by 29.7 gives
		/// (10.5, 14.85, 7, 2.54).
		/// </summary>
		internal RectangleF Rectangle(SizeF sizeCm)
		{
			foreach (ImageSizeRectangle defaultCm in m_DefaultCm)
				if (defaultCm.IsImageSize(sizeCm))
					return defaultCm.RectangleCm;

			return new RectangleF(sizeCm.Width / 2, sizeCm.Height / 2, 7, 2.54F);
		}

		/// <summary>
		/// Because matching is approximate, a size within 1 cm of a stored one overwrites that
		/// entry instead of adding a new one; changes stay in memory until Save.
		/// </summary>
		internal void SaveRectangle(SizeF sizeCm, RectangleF rectangleCm)
		{
			foreach (ImageSizeRectangle defaultCm in m_DefaultCm)
				if (defaultCm.IsImageSize(sizeCm))
				{
					defaultCm.RectangleCm = rectangleCm;
					return;
				}

			m_DefaultCm.Add(new ImageSizeRectangle(sizeCm, rectangleCm));
		}
	}
	#endregion DefaultClip


	#region ERuleClipEditor
	internal class ERuleClipEditor : IEditRule
	{
		internal bool On;
		/// <summary>
		/// Zero-based page to clip; negative values pass through the setup dialog unchanged.
		/// </summary>
		internal int PageIndex;
		/// <summary>
		/// Parsed from the same constant on every call, so all instances report the same Id.
		/// </summary>
		public Guid Id { get { return new Guid("{E8C925E4-D76C-4221-8934-ACC041F8406E}"); } }
		public string Name { get { return "Clipping Editor"; } }
		public bool Enabled { get { return On; } set { On = value; } }

		internal int ScrollWheelStep = 2;
		internal bool AlwaysCheck = true;
		internal string m_Description = String.Empty;
		public string Description { get { return m_Description; } set { m_Description = value; } }

		public string Settings(BrowseMode browseMode, List<string> indexFieldNames) { return String.Format("Scroll wheel resize step: {0}", ScrollWheelStep); }

		internal ERuleClipEditor()
		{
			On = true;
			PageIndex = 0;
			ScrollWheelStep = 2;
			AlwaysCheck = true;
			m_Description = "Use the editor to select a clip to be appended to each document";
		}

		/// <summary>
		/// Chains to the default constructor so On and the description are set before the given
		/// values override the rest.
		/// </summary>
		internal ERuleClipEditor(int pageIndex, int scrollWheelStep, bool alwaysCheck)
			: this()
		{
			PageIndex = pageIndex;
			ScrollWheelStep = scrollWheelStep;
			AlwaysCheck = alwaysCheck;
		}

		/// <summary>
		/// Field order per version must match what Serialize wrote. Versions 0 and 1 have no
		/// PageIndex, so it keeps its default of 0, and version 0 also has no AlwaysCheck, so it is
		/// forced to true.
		/// </summary>
		internal ERuleClipEditor(Deserializer reader)
		{
			try
			{
				switch (reader.ReadInt32())
				{
				case 0:
					On = reader.ReadBoolean();
					ScrollWheelStep = reader.ReadInt32();
					AlwaysCheck = true;
					m_Description = reader.ReadString();
					break;
				case 1:
					On = reader.ReadBoolean();
					ScrollWheelStep = reader.ReadInt32();
					AlwaysCheck = reader.ReadBoolean();
					m_Description = reader.ReadString();
					break;
				case 2:
					On = reader.ReadBoolean();
					PageIndex = reader.ReadInt32();
					ScrollWheelStep = reader.ReadInt32();
					AlwaysCheck = reader.ReadBoolean();
					m_Description = reader.ReadString();
					break;
				default:
					throw new Exception("Deserialization: Unexpected version.");
				}
			}
			catch (Exception)
			{
				// On any read error or unknown version, every field is reset from a fresh default
				// instance, so partly read values are discarded.
				ERuleClipEditor rule = new ERuleClipEditor();
				On = rule.On;
				PageIndex = rule.PageIndex;
				ScrollWheelStep = rule.ScrollWheelStep;
				AlwaysCheck = rule.AlwaysCheck;
				m_Description = rule.Description;
			}
		}

		public void Serialize(Serializer writer)
		{
			// Always writes version 2 in the order case 2 reads it; a new field needs a new
			// version number and a matching case.
			writer.Write(2);
			writer.Write(On);
			writer.Write(PageIndex);
			writer.Write(ScrollWheelStep);
			writer.Write(AlwaysCheck);
			writer.Write(m_Description);
		}

		public override string ToString() { return Name; }

		/// <summary>
		/// Only OK copies page, step and check mode into the rule; Cancel returns false and leaves
		/// the rule as it was. The description is never edited here.
		/// </summary>
		public bool Setup(DateTime setupStart, IList<IExporter> exporters, ICbDocument[] documents, int currentDocument, int currentPage, List<string> indexFieldNames)
		{
			using (ERuleClipEditorSetupDialog dialog = new ERuleClipEditorSetupDialog(exporters, documents, indexFieldNames, this))
			{
				if (DialogResult.OK == dialog.ShowDialog())
				{
					PageIndex = dialog.PageIndex;
					ScrollWheelStep = dialog.ScrollWheelStep;
					AlwaysCheck = dialog.AlwaysCheck;
					return true;
				}
			}

			return false;
		}

		public ICbBatch Batch(string connectorStringId, string jobName, ICbBatch batch, IList<IExporter> exporters)
		{
			using (ClipEditorDialog dialog = new ClipEditorDialog(connectorStringId, jobName, batch, PageIndex, ScrollWheelStep, AlwaysCheck))
			{
				// Cancelling the editor throws, which stops the export instead of returning the
				// batch unchanged.
				if (DialogResult.OK != dialog.ShowDialog())
					throw new Exception("Export cancelled by user.");

				VellaRel._3.Batch result = new VellaRel._3.Batch(batch);
				for (int i = 0; i < batch.DocumentCount; ++i)
				{
					VellaRel._3.CbEditDocument document = dialog.Document(i);
					// Each document keeps its first clip page; when no clip coordinates were set,
					// an empty rectangle is passed.
					result.AppendDocument(new VellaRel._3.DocumentWithClip(document, document.ClipPage(0), (document.ClipCoordinates == null) ? new RectangleF() : document.ClipCoordinates.RectangleCm));
				}
				return result;
			}
		}
	}
	#endregion ERuleClipEditor


	#region ERuleClipEditorSetupDialog
	internal class ERuleClipEditorSetupDialog : DevExpress.XtraEditors.XtraForm
	{
		private IContainer components;
		private DevExpress.XtraEditors.LabelControl lblScrollWheelStep;
		private DevExpress.XtraEditors.TrackBarControl sldScrollWheelStep;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.LabelControl lblDescription;
		private DevExpress.XtraEditors.CheckEdit chkCheckFirstOnly;
		private DevExpress.XtraEditors.SimpleButton btnHelp;
		private DevExpress.XtraEditors.SpinEdit txtPage;
		private DevExpress.XtraEditors.LabelControl lblPage;
		/// <summary>
		/// Turns the 1-based spinner value back into an index: 3 gives 2, both 0 and 1 give 0, and
		/// negatives such as -1 stay as they are.
		/// </summary>
		internal int PageIndex { get { int result = (int)txtPage.Value; if (0 < result) --result; return result; } }
		internal int ScrollWheelStep { get { return sldScrollWheelStep.Value; } }
		/// <summary>
		/// Inverted because the checkbox asks for the opposite: checked means only the first
		/// document is checked.
		/// </summary>
		internal bool AlwaysCheck { get { return !chkCheckFirstOnly.Checked; } }

		public ERuleClipEditorSetupDialog(IList<IExporter> exporters, ICbDocument[] documents, List<string> indexFieldNames, ERuleClipEditor rule)
		{
			InitializeComponent();
			// Inverse of the PageIndex getter: index 2 shows as 3, and negative indices show
			// unchanged.
			txtPage.Value = (0 <= rule.PageIndex) ? rule.PageIndex + 1 : rule.PageIndex;
			sldScrollWheelStep.Value = rule.ScrollWheelStep;
			chkCheckFirstOnly.Checked = !rule.AlwaysCheck;
		}

		/// <summary>
		/// Setting DialogResult closes the modal dialog with OK; Cancel closes through the
		/// DialogResult set on its button.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e) { DialogResult = DialogResult.OK;  }

		private void btnHelp_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start(@"https://www.dorrenia.com/metatool/metatool-help/edit/040-050/");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) { components.Dispose(); }
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblScrollWheelStep = new DevExpress.XtraEditors.LabelControl();
			this.sldScrollWheelStep = new DevExpress.XtraEditors.TrackBarControl();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.lblDescription = new DevExpress.XtraEditors.LabelControl();
			this.chkCheckFirstOnly = new DevExpress.XtraEditors.CheckEdit();
			this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
			this.txtPage = new DevExpress.XtraEditors.SpinEdit();
			this.lblPage = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.sldScrollWheelStep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sldScrollWheelStep.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCheckFirstOnly.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblScrollWheelStep
			// 
			this.lblScrollWheelStep.Location = new System.Drawing.Point(12, 38);
			this.lblScrollWheelStep.Name = "lblScrollWheelStep";
			this.lblScrollWheelStep.Size = new System.Drawing.Size(115, 13);
			this.lblScrollWheelStep.TabIndex = 1;
			this.lblScrollWheelStep.Text = "&Scroll wheel resize step:";
			// 
			// sldScrollWheelStep
			// 
			this.sldScrollWheelStep.EditValue = null;
			this.sldScrollWheelStep.Location = new System.Drawing.Point(172, 34);
			this.sldScrollWheelStep.Name = "sldScrollWheelStep";
			this.sldScrollWheelStep.Properties.AutoSize = false;
			this.sldScrollWheelStep.Properties.Maximum = 4;
			this.sldScrollWheelStep.Size = new System.Drawing.Size(100, 30);
			this.sldScrollWheelStep.TabIndex = 2;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(287, 123);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "Cancel";
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Location = new System.Drawing.Point(198, 123);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 7;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// lblDescription
			// 
			this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDescription.Appearance.Options.UseTextOptions = true;
			this.lblDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblDescription.Location = new System.Drawing.Point(12, 12);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(350, 13);
			this.lblDescription.TabIndex = 0;
			this.lblDescription.Text = "Use the editor to select a clip to be appended to each document";
			// 
			// chkCheckFirstOnly
			// 
			this.chkCheckFirstOnly.Location = new System.Drawing.Point(10, 90);
			this.chkCheckFirstOnly.Name = "chkCheckFirstOnly";
			this.chkCheckFirstOnly.Properties.Caption = "Check first document only";
			this.chkCheckFirstOnly.Size = new System.Drawing.Size(182, 19);
			this.chkCheckFirstOnly.TabIndex = 5;
			// 
			// btnHelp
			// 
			this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnHelp.Location = new System.Drawing.Point(109, 123);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 23);
			this.btnHelp.TabIndex = 6;
			this.btnHelp.Text = "Help";
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// txtPage
			// 
			this.txtPage.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.txtPage.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.txtPage.Location = new System.Drawing.Point(97, 61);
			this.txtPage.Name = "txtPage";
			this.txtPage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtPage.Properties.MaskSettings.Set("mask", "###0");
			this.txtPage.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.txtPage.Properties.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
			this.txtPage.Size = new System.Drawing.Size(55, 20);
			this.txtPage.TabIndex = 4;
			// 
			// lblPage
			// 
			this.lblPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPage.Location = new System.Drawing.Point(12, 64);
			this.lblPage.Name = "lblPage";
			this.lblPage.Size = new System.Drawing.Size(45, 13);
			this.lblPage.TabIndex = 3;
			this.lblPage.Text = "On page:";
			// 
			// ERuleClipEditorSetupDialog
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(374, 158);
			this.Controls.Add(this.txtPage);
			this.Controls.Add(this.lblPage);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.chkCheckFirstOnly);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblScrollWheelStep);
			this.Controls.Add(this.sldScrollWheelStep);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.IconOptions.ShowIcon = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ERuleClipEditorSetupDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Clipping Editor - Setup";
			((System.ComponentModel.ISupportInitialize)(this.sldScrollWheelStep.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sldScrollWheelStep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCheckFirstOnly.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
	#endregion ERuleClipEditorSetupDialog


	#region ImageSizeRectangle
	/// <summary>
	/// Pairs an image size with a clip rectangle, both in centimetres; RectangleCm is a public
	/// field so DefaultClip can update it in place.
	/// </summary>
	internal class ImageSizeRectangle
	{
		private const string m_FILENAME = "List.CBSnippetPerSize";
		private SizeF m_ImageSizeCm;
		internal RectangleF RectangleCm;

		internal ImageSizeRectangle(SizeF imageSizeCm, RectangleF rectangleCm)
		{
			m_ImageSizeCm = imageSizeCm;
			RectangleCm = rectangleCm;
		}

		/// <summary>
		/// Open interval of ±1 cm on both sides: a stored width of 21.0 matches 20.5 and 21.9 but
		/// not 22.0.
		/// </summary>
		internal bool IsImageSize(SizeF sizeCm)
		{
			return m_ImageSizeCm.Width - 1.0F < sizeCm.Width
					&& sizeCm.Width < m_ImageSizeCm.Width + 1.0F
					&& m_ImageSizeCm.Height - 1.0F < sizeCm.Height
					&& sizeCm.Height < m_ImageSizeCm.Height + 1.0F;
		}
		#region Load and save
		/// <summary>
		/// Creates the job folder even when only loading. Any error (missing file, bad XML, missing
		/// node, bad number) is swallowed, and the entries read so far are kept. Only version 0 is
		/// understood; any other version yields an empty list.
		/// </summary>
		internal static List<ImageSizeRectangle> DeserializeList(string connectorStringId, string jobName)
		{
			List<ImageSizeRectangle> result = new List<ImageSizeRectangle>();
			try
			{
				string pathName = Path.Combine(Path.Combine(GALRANIA.Common.Utilities.GetSpecialName(GALRANIA.Common.Utilities.SpecialName.ConnectorDataDirectory, connectorStringId), "Jobs"), jobName);
				Directory.CreateDirectory(pathName);
				string fileName = Path.Combine(pathName, m_FILENAME);
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.Load(fileName);
				XmlNode xmlSnippetPerSizeNode = xmlDocument.DocumentElement.SelectSingleNode("SnippetPerSize");
				int version = Convert.ToInt32( xmlSnippetPerSizeNode.SelectSingleNode("Version").InnerText);
				XmlNode membersNode = xmlSnippetPerSizeNode.SelectSingleNode("Members");
				if (version == 0)
				{
					foreach (XmlNode snippetNode in membersNode.SelectNodes("Snippet"))
					{
						// Invariant culture keeps the decimal point the same whatever the
						// machine's locale, matching the writer.
						float imageWidth = Convert.ToSingle(snippetNode.SelectSingleNode("ImageWidth").InnerText, System.Globalization.CultureInfo.InvariantCulture);
						float imageHeight = Convert.ToSingle(snippetNode.SelectSingleNode("ImageHeight").InnerText, System.Globalization.CultureInfo.InvariantCulture);
						float left = Convert.ToSingle(snippetNode.SelectSingleNode("SnippetLeft").InnerText, System.Globalization.CultureInfo.InvariantCulture);
						float top = Convert.ToSingle(snippetNode.SelectSingleNode("SnippetTop").InnerText, System.Globalization.CultureInfo.InvariantCulture);
						float width = Convert.ToSingle(snippetNode.SelectSingleNode("SnippetWidth").InnerText, System.Globalization.CultureInfo.InvariantCulture);
						float height = Convert.ToSingle(snippetNode.SelectSingleNode("SnippetHeight").InnerText, System.Globalization.CultureInfo.InvariantCulture);
						result.Add(new ImageSizeRectangle(new SizeF(imageWidth, imageHeight), new RectangleF(left, top, width, height)));
					}
				}
			}
			catch (Exception) { }
			return result;
		}

		/// <summary>
		/// Rewrites the whole file as version 0 under SerializedRoot/SnippetPerSize; unlike
		/// loading, I/O errors here are not caught.
		/// </summary>
		internal static void SerializeList(List<ImageSizeRectangle> defaultCm, string connectorStringId, string jobName)
		{
			string pathName = Path.Combine(Path.Combine(GALRANIA.Common.Utilities.GetSpecialName(GALRANIA.Common.Utilities.SpecialName.ConnectorDataDirectory, connectorStringId), "Jobs"), jobName);
			Directory.CreateDirectory(pathName);
			string fileName = Path.Combine(pathName, m_FILENAME);
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.AppendChild(xmlDocument.CreateXmlDeclaration("1.0", "utf-8", null));
			XmlNode xmlSnippetPerSizeNode = xmlDocument.AppendChild(xmlDocument.CreateElement("SerializedRoot")).AppendChild(xmlDocument.CreateElement("SnippetPerSize"));
			xmlSnippetPerSizeNode.AppendChild(xmlDocument.CreateElement("Version")).InnerText = "0";
			XmlNode membersNode = xmlSnippetPerSizeNode.AppendChild(xmlDocument.CreateElement("Members"));
			for (int i = 0; i < defaultCm.Count; ++i)
			{
				XmlNode snippetNode = membersNode.AppendChild(xmlDocument.CreateElement("Snippet"));
				snippetNode.AppendChild(xmlDocument.CreateElement("ImageWidth")).InnerText = defaultCm[i].m_ImageSizeCm.Width.ToString(System.Globalization.CultureInfo.InvariantCulture);
				snippetNode.AppendChild(xmlDocument.CreateElement("ImageHeight")).InnerText = defaultCm[i].m_ImageSizeCm.Height.ToString(System.Globalization.CultureInfo.InvariantCulture);
				snippetNode.AppendChild(xmlDocument.CreateElement("SnippetLeft")).InnerText = defaultCm[i].RectangleCm.Left.ToString(System.Globalization.CultureInfo.InvariantCulture);
				snippetNode.AppendChild(xmlDocument.CreateElement("SnippetTop")).InnerText = defaultCm[i].RectangleCm.Top.ToString(System.Globalization.CultureInfo.InvariantCulture);
				snippetNode.AppendChild(xmlDocument.CreateElement("SnippetWidth")).InnerText = defaultCm[i].RectangleCm.Width.ToString(System.Globalization.CultureInfo.InvariantCulture);
				snippetNode.AppendChild(xmlDocument.CreateElement("SnippetHeight")).InnerText = defaultCm[i].RectangleCm.Height.ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
			xmlDocument.Save(fileName);
		}
		#endregion
	}
	#endregion ImageSizeRectangle
}
