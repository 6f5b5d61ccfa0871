using System;
using CB_MetaToolLib_3._3;

namespace CB_MetaTool.Rules.Validate.Field.QuickChoice
{
    /// <summary>
    /// An option of a Quick choice rule: the label shown and the value put in the index field (written from VRuleQuickChoice)
    /// </summary>
    internal class QuickChoiceOption
    {
        internal string Label;
        internal string Value;

        internal QuickChoiceOption(string label, string value)
        {
            Label = label;
            Value = value;
        }

        internal QuickChoiceOption(Deserializer reader)
        {
            // Version 0 is the only format; it must match the 0 written by Serialize.
            if (0 != reader.ReadInt32())
                throw new Exception("Deserialization: Unexpected version.");
            Label = reader.ReadString();
            Value = reader.ReadString();
        }

        internal void Serialize(Serializer writer)
        {
            // Version tag, label, value: the reader expects exactly this order.
            writer.Write(0);
            writer.Write(Label);
            writer.Write(Value);
        }
    }
}
