/*
 * Holds a step's functions and runs them all, in the order they were added, when Do is called. The
 * list is made on the first add, so Do before any add does nothing.
 */
using System.Collections.Generic;
using Assets.Scripts.Logical.ControlFlow.CFFunction;

namespace Assets.Scripts.Logical.ControlFlow
{
    public class CFFunctionContainer
    {
        private List<CFFunction.CFFunction> _functions;

        public void Initialize()
        {
            ClearFunctions();
        }

        public void Uninitialize()
        {
            ClearFunctions();
        }

        /// <summary>
        /// Clearing only drops the references held here.
        /// </summary>
        private void ClearFunctions()
        {
            if (_functions != null)
            {
                _functions.Clear();
            }
        }

        public void AddFunction(CFFunction.CFFunction function)
        {
            if (_functions == null)
                _functions = new List<CFFunction.CFFunction>();

            _functions.Add(function);
        }

        public void Do()
        {
            if (_functions != null)
            {
                for (int i = 0; i < _functions.Count; ++i)
                {
                    _functions[i].Do();
                }
            }
        }
    }
}
