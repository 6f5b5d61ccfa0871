/*
 * Event data carrying one integer Id, fixed when the object is built.
 */
using System;

namespace CB_MetaTool.Rules.Validate
{
    class FocusChangedEventArgs : EventArgs
    {
        public readonly int Id;
        internal FocusChangedEventArgs(int id)
        {
            Id = id;
        }
    }
}
