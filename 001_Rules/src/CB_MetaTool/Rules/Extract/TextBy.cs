/*
 * Holds a pair of strings, Text and By, stored in a versioned binary format. The reader accepts
 * versions 0 to 3, and the writer always emits version 3 with both strings base64-encoded.
 */
namespace CB_MetaTool.Rules.Extract {
   internal class TextBy {
      internal string Text;
      internal string By;

      internal TextBy() {
         Text = string.Empty;
         By = string.Empty;
      }

      internal TextBy(string text, string by) {
         Text = text;
         By = by;
      }

      /// <summary>
      /// Version 0 stores plain strings, version 1 base64-encodes only By, and versions 2 and 3
      /// base64-encode both. Any other version or read failure falls back to two empty strings.
      /// </summary>
      internal TextBy(CB_MetaToolLib_3._3.Deserializer reader) {
         try {
            int version = reader.ReadInt32();          // object representation
            switch (version) {
            case 0:
               Text = reader.ReadString();
               By = reader.ReadString();
               break;
            case 1:
               Text = reader.ReadString();
               By = reader.ReadBase64();
               break;
            case 2:
               Text = reader.ReadBase64();
               By = reader.ReadBase64();
               break;
            case 3:
               Text = reader.ReadBase64();
               By = reader.ReadBase64();
               break;
            default:
               throw new System.Exception("Deserialization: Unexpected version.");
            }

            // Data from versions 0 to 2 gets newlines replaced by "{Line Separator}" and is then
            // normalized. Version 3 data is taken as already in that form.
            if (version != 3) {
               Text = Text.Replace("\n", "{Line Separator}");
               By = By.Replace("\n", "{Line Separator}");

               Text = VellaRel._3.EvaluateSetFieldValue.Instance.Normalize(Text);
               By = VellaRel._3.EvaluateSetFieldValue.Instance.Normalize(By);
            }
         } catch (System.Exception) {
            TextBy val = new TextBy();
            this.Text = val.Text;
            this.By = val.By;
         }
      }

      internal void Serialize(CB_MetaToolLib_3._3.Serializer writer) {
         writer.Write(3);                      // object representation
         writer.WriteBase64(Text);
         writer.WriteBase64(By);
      }
   }
}
