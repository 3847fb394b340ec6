/*
 * Maps each CFFunctionType to a constructor and builds functions that are already initialized with
 * their data.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Logical.ControlFlow.CFFunction.Functions;

namespace Assets.Scripts.Logical.ControlFlow.CFFunction
{
    public class CFFunctionFactory
    {
        /// <summary>
        /// Filled once in the static constructor. Asking for a type with no entry makes the indexer
        /// throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<CFFunctionType, Func<CFFunction>> MapFunctionCreators;

        static CFFunctionFactory()
        {
            MapFunctionCreators = new Dictionary<CFFunctionType, Func<CFFunction>>();
            MapFunctionCreators.Add(CFFunctionType.RenderCameraToUI, () => new CFFunctionRenderCameraToUI());
            MapFunctionCreators.Add(CFFunctionType.UnRenderCameraToUI, () => new CFFunctionUnRenderCameraToUI());
            MapFunctionCreators.Add(CFFunctionType.RoleAnimation, () => new CFFunctionRoleAnimation());
            MapFunctionCreators.Add(CFFunctionType.AlertGuide, () => new CFFunctionAlertGuide());
            MapFunctionCreators.Add(CFFunctionType.VoidDelegate, () => new CFFunctionVoidDelegate());
        }

        public static CFFunction CreateFunction(CFFunctionType type, CFFunctionData data)
        {
            // Initialize runs here, so callers get a function ready for Do. The data must be the
            // type the chosen function casts to, or its Initialize throws InvalidCastException.
            CFFunction function = MapFunctionCreators[type]();
            function.Initialize(data);
            return function;
        }
    }
}
