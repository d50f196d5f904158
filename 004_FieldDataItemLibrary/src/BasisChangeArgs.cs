/*
 * Event arguments holding a basis-change kind and an integer payload, both set once in the
 * constructor and exposed through read-only properties.
 */
namespace FieldDataItemLibrary
{
    using System;

    public class BasisChangeArgs : EventArgs
    {
        private readonly int data;
        private readonly BasisChangeType type;

        public BasisChangeArgs(BasisChangeType type, int data)
        {
            this.type = type;
            this.data = data;
        }

        public BasisChangeType Type
        {
            get
            {
                return type;
            }
        }

        /// <summary>
        /// The constructor accepts any integer here, with no check against Type.
        /// </summary>
        public int Data
        {
            get
            {
                return data;
            }
        }
    }
}
