using System;

namespace CB_MetaTool.Rules.Validate.Field.Database
{
    /// <summary>
    /// Immutable pair of a name and a System.Type, set once by the constructor.
    /// </summary>
    internal class DataType
    {
        internal readonly string Name;
        internal readonly Type SystemType;

        /// <summary>
        /// Stores both arguments as given, without null or format checks.
        /// </summary>
        internal DataType(string name, Type systemType)
        {
            Name = name;
            SystemType = systemType;
        }
    }
}
