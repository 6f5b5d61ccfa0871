using System;

namespace CB_MetaTool.Rules.Validate
{
    /// <summary>
    /// The value of the field of a validate rule changed (as FocusChangedEventArgs; Id: index of the rule)
    /// </summary>
    class ValueChangedEventArgs : EventArgs
    {
        public readonly int Id;
        /// <summary>
        /// Internal, so only this assembly creates these args; Id never changes afterwards.
        /// </summary>
        internal ValueChangedEventArgs(int id)
        {
            Id = id;
        }
    }
}
