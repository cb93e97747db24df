/*
 * Event arguments that carry one untyped value, which handlers set, read back and cast.
 */
using System;

namespace Torvoza.Common
{
   public class CommonEventArgs : EventArgs
    {
        private Object _ObjectValue;
        public Object ObjectValue
        {
            get { return _ObjectValue; }
            set { _ObjectValue = value; }
        }
    }
}
