/*
 * A named value of a comparable type T. The internal constructor means only code in the same
 * assembly can create one, and Value can be set but not read through this type.
 */
namespace Assets.Scripts.Framework.Animation
{
    using System;

    public class DParameter<T> : IDParameter where T: IComparable
    {
        private T _value;
        private string _name;

        internal DParameter(string paramName, T value)
        {
        }

        public T Value
        {
            set
            {
                this._value = value;
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            private set
            {
                this._name = value;
            }
        }
    }
}
