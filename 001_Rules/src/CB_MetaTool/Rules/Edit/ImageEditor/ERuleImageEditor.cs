/*
 * Holds the settings of an edit rule that opens an image editor so a user can hand-edit a batch's
 * images before export. The constructors either set defaults or restore the fields from a
 * version-tagged stream. Serialize writes the version 6 layout, which the deserialization
 * constructor reads back in the same field order. Setup edits the settings through a dialog over
 * the open documents, and Batch hands every field to the editor dialog and returns the edited
 * batch. Settings turns a few fields into a short summary line.
 */
using CB_MetaToolLib_3._3;
using Kofax.Eclipse.Base;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CB_MetaTool.Rules.Edit.ImageEditor {
	internal class ERuleImageEditor: IEditRule {
		/// <summary>
		/// A new Guid is parsed on each call, but from a fixed string, so the rule's identity never
		/// changes.
		/// </summary>
		public Guid Id { get { return new Guid( "{1E08D6CA-7279-4834-97ED-BC294CE2C09D}" ); } }
		public string Name { get { return "Image Editor"; } }

		internal bool On;

		internal bool VerifyImageList;
		internal string ImageList = string.Empty;

		internal bool VerifyRequired;

		internal bool DefaultSticky;

		/// <summary>
		/// Settings uses this value as an index into a three-entry list (0 Crop, 1 Erase inside, 2
		/// Erase outside), so only 0 to 2 map to a label there; the default 1 reads as "Erase
		/// inside".
		/// </summary>
		internal int DefaultAction = 1;

		internal bool DefaultSelection;

		internal Rectangle Selection;

		internal int EraserMode = 1;

		internal int EraserColor;

		internal bool ExportInvalidBatches = true;

		internal bool ShowPreviewPanel = true;

		internal int PreviewPanelWidth = 50;

		internal string m_Description = string.Empty;

		/// <summary>
		/// Gives every field its default, including On and the description text. The other
		/// constructors rely on these defaults, and the deserialization fallback copies them.
		/// </summary>
		internal ERuleImageEditor() {
			On= true;
			VerifyImageList= false;
			ImageList= string.Empty;
			VerifyRequired= false;
			DefaultSticky= false;
			DefaultAction= 1;
			DefaultSelection= false;
			Selection= new Rectangle();
			EraserMode = 1;
			EraserColor = 0;
			ExportInvalidBatches = true;
			ShowPreviewPanel= true;
			PreviewPanelWidth= 50;
			m_Description = "Use the editor to manually clean up images before exporting them to their final destination";
		}	// ERuleImageEditor

		/// <summary>
		/// Chains to the default constructor because On and m_Description are not among the
		/// parameters and must keep their defaults.
		/// </summary>
		internal ERuleImageEditor( bool verifyImageList, string imageList, bool verifyRequired, bool defaultSticky, int defaultAction, bool defaultSelection, Rectangle selection, int eraserMode, int eraserColor, bool exportInvalidBatches, bool showPreviewPanel, int previewPanelWidth ) : this() {
			VerifyImageList= verifyImageList;
			ImageList= imageList;
			VerifyRequired= verifyRequired;
			DefaultSticky= defaultSticky;
			DefaultAction= defaultAction;
			DefaultSelection = defaultSelection;
			Selection = selection;
			EraserMode = eraserMode;
			EraserColor = eraserColor;
			ExportInvalidBatches = exportInvalidBatches;
			ShowPreviewPanel = showPreviewPanel;
			PreviewPanelWidth = previewPanelWidth;
		}	// ERuleImageEditor

		// Constructor used for deserialization
		internal ERuleImageEditor( Deserializer reader ) {
			try {
				// These four fields are set before reading because older versions do not store
				// them; for example, a version 4 stream leaves EraserMode 1, EraserColor 0 and
				// ShowPreviewPanel true.
				EraserMode= 1;
				EraserColor = 0;
				ShowPreviewPanel = true;
				PreviewPanelWidth = 50;
				int version = reader.ReadInt32();
				switch( version ) {
					case 0:
						On = reader.ReadBoolean();
						VerifyImageList = reader.ReadBoolean();
						ImageList = reader.ReadString();
						VerifyRequired = reader.ReadBoolean();
						// Version 0 stores two integers here that are read only to move past them;
						// their values are dropped.
						reader.ReadInt32();
						reader.ReadInt32();
						m_Description = reader.ReadString();
						break;
					case 1:
						On = reader.ReadBoolean();
						VerifyImageList = reader.ReadBoolean();
						ImageList = reader.ReadString();
						VerifyRequired= reader.ReadBoolean();
						// Version 1 adds DefaultAction and ExportInvalidBatches to the version 0
						// layout.
						DefaultAction= reader.ReadInt32();
						ExportInvalidBatches = reader.ReadBoolean();
						m_Description= reader.ReadString();
						break;
					case 2:
						On= reader.ReadBoolean();
						VerifyImageList = reader.ReadBoolean();
						ImageList = reader.ReadString();
						VerifyRequired= reader.ReadBoolean();
						// Version 2 inserts DefaultSticky ahead of DefaultAction, so the read
						// order differs from version 1 at this point.
						DefaultSticky = reader.ReadBoolean();
						DefaultAction = reader.ReadInt32();
						ExportInvalidBatches = reader.ReadBoolean();
						m_Description = reader.ReadString();
						break;
					case 3:
						On= reader.ReadBoolean();
						VerifyImageList = reader.ReadBoolean();
						ImageList = reader.ReadString();
						VerifyRequired = reader.ReadBoolean();
						DefaultSticky = reader.ReadBoolean();
						DefaultAction = reader.ReadInt32();
						// Version 3 adds the selection flag and rectangle between DefaultAction
						// and ExportInvalidBatches.
						DefaultSelection = reader.ReadBoolean();
						Selection = reader.ReadRectangle();
						ExportInvalidBatches = reader.ReadBoolean();
						m_Description = reader.ReadString();
						break;
					case 4:
						On= reader.ReadBoolean();
						VerifyImageList = reader.ReadBoolean();
						ImageList = reader.ReadString();
						VerifyRequired = reader.ReadBoolean();
						DefaultSticky = reader.ReadBoolean();
						DefaultAction = reader.ReadInt32();
						DefaultSelection = reader.ReadBoolean();
						Selection = reader.ReadRectangle();
						ExportInvalidBatches = reader.ReadBoolean();
						// Version 4 adds the preview panel width just before the description.
						PreviewPanelWidth = reader.ReadInt32();
						m_Description = reader.ReadString();
						break;
					case 5:
						On = reader.ReadBoolean();
						VerifyImageList = reader.ReadBoolean();
						ImageList = reader.ReadString();
						VerifyRequired = reader.ReadBoolean();
						DefaultSticky = reader.ReadBoolean();
						DefaultAction = reader.ReadInt32();
						DefaultSelection = reader.ReadBoolean();
						Selection = reader.ReadRectangle();
						ExportInvalidBatches = reader.ReadBoolean();
						// Version 5 adds ShowPreviewPanel ahead of the width.
						ShowPreviewPanel = reader.ReadBoolean();
						PreviewPanelWidth = reader.ReadInt32();
						m_Description = reader.ReadString();
						break;
					case 6:
						On = reader.ReadBoolean();
						VerifyImageList = reader.ReadBoolean();
						ImageList = reader.ReadString();
						VerifyRequired = reader.ReadBoolean();
						DefaultSticky = reader.ReadBoolean();
						DefaultAction = reader.ReadInt32();
						DefaultSelection = reader.ReadBoolean();
						Selection = reader.ReadRectangle();
						// Version 6 adds the eraser mode and color after the selection; this order
						// must match Serialize field for field.
						EraserMode = reader.ReadInt32();
						EraserColor = reader.ReadInt32();
						ExportInvalidBatches = reader.ReadBoolean();
						ShowPreviewPanel = reader.ReadBoolean();
						PreviewPanelWidth = reader.ReadInt32();
						m_Description = reader.ReadString();
						break;
					default:
						// An unknown version lands in the catch below, so the rule loads with
						// default settings instead of failing.
						throw new Exception( "Deserialization: Unexpected version." );
				}	// switch
			} catch( Exception ) {
				// Any exception, including one partway through a read, replaces every field with
				// the values of a fresh default instance, so a partly read rule is never kept.
				ERuleImageEditor e= new ERuleImageEditor();
				On = e.On;
				VerifyImageList = e.VerifyImageList;
				ImageList = e.ImageList;
				VerifyRequired= e.VerifyRequired;
				DefaultSticky = e.DefaultSticky;
				DefaultAction = e.DefaultAction;
				DefaultSelection = e.DefaultSelection;
				Selection = e.Selection;
				EraserMode = e.EraserMode;
				EraserColor = e.EraserColor;
				ExportInvalidBatches = e.ExportInvalidBatches;
				ShowPreviewPanel = e.ShowPreviewPanel;
				PreviewPanelWidth = e.PreviewPanelWidth;
				m_Description = e.Description;
			}
		}	// ERuleImageEditor

		public bool Enabled {
			get { return On; }
			set { On = value; }
		}	// Enabled

		public string Description {
			get { return m_Description; }
			set { m_Description = value; }
		}	// Description

		public void Serialize( Serializer writer ) {
			// This tag must name the newest case in the deserialization constructor; a new field
			// needs a higher number here and a matching case that reads in this exact order.
			writer.Write( 6 );
			writer.Write( On );
			writer.Write( VerifyImageList );
			writer.Write( ImageList );
			writer.Write( VerifyRequired );
			writer.Write( DefaultSticky );
			writer.Write( DefaultAction );
			writer.Write( DefaultSelection );
			writer.Write( Selection );
			writer.Write( EraserMode );
			writer.Write( EraserColor );
			writer.Write( ExportInvalidBatches );
			writer.Write( ShowPreviewPanel );
			writer.Write( PreviewPanelWidth );
			writer.Write( m_Description );
		}	// Serialize

		/// <summary>
		/// Each part is added with a leading ", " and the first two characters are cut off at the
		/// end. For example, sticky with action 2 and no invalid export gives "Sticky, Erase
		/// outside". The action part is always added, so the string is never shorter than two
		/// characters.
		/// </summary>
		public string Settings( BrowseMode browseMode, List<string> indexFieldNames ) {
			string settings= string.Empty;
			if( DefaultSticky ) {
				settings += ", Sticky";
			}
			settings += ", " + new string[] { "Crop", "Erase inside", "Erase outside" }[DefaultAction];
			if( ExportInvalidBatches ) {
				settings += ", Export invalid";
			}
			return settings.Substring( 2 );
		}	// Settings

		public override string ToString() {
			return Name;
		}	// ToString

		public bool Setup( DateTime setupStart, IList<IExporter> exporters, ICbDocument[] documents, int currentDocument, int currentPage, List<string> indexFieldNames ) {
			// Without any document the rule shows a message and the method returns false, leaving
			// the settings unchanged.
			if( documents.Length == 0 ) {
				DevExpress.XtraEditors.XtraMessageBox.Show( "This rule requires that you first open a batch with a document to let you draw a rectangle around the OCR zone.", Name );
			} else {
				using( ERuleImageEditorSetupDialog dialog= new ERuleImageEditorSetupDialog( exporters, documents, indexFieldNames, currentDocument, this ) ) {
					// Fields change only when the dialog returns OK. The image list and the two
					// verification flags are not copied back here.
					if( DialogResult.OK == dialog.ShowDialog() ) {
						DefaultSticky = dialog.DefaultSticky;
						DefaultAction = dialog.DefaultAction;
						DefaultSelection = dialog.DefaultSelection;
						Selection = dialog.Selection;
						EraserMode = dialog.EraserMode;
						EraserColor = dialog.EraserColor;
						ExportInvalidBatches = dialog.ExportInvalidBatches;
						ShowPreviewPanel = dialog.ShowPreviewPanel;
						PreviewPanelWidth = dialog.PreviewPanelWidth;
						return true;
					}
				}
			}
			return false;
		}	// Setup()

		public ICbBatch Batch( string connectorStringId, string jobName, ICbBatch batch, IList<IExporter> exporters ) {
			// Every setting is passed by value when the dialog is built, so changes made inside
			// the editor do not flow back into this rule.
			using( ImageEditorDialog dialog= new ImageEditorDialog( connectorStringId, jobName, batch, VerifyImageList, ImageList, VerifyRequired, DefaultSticky, DefaultAction, EraserMode, EraserColor, DefaultSelection, Selection, ExportInvalidBatches, ShowPreviewPanel, PreviewPanelWidth ) ) {
				// Any result other than OK is turned into an exception, so the caller sees a
				// cancelled edit as a failure rather than as an unchanged batch.
				if( DialogResult.OK != dialog.ShowDialog() ) {
					throw new Exception( "Export cancelled by user." );
				}
				return dialog.BatchEdited;
			}
		}	// Batch
	}	// ERuleImageEditor
}	// CB_MetaTool.Rules.Edit.ImageEditor
