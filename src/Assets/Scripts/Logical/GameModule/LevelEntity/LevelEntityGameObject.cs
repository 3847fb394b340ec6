/*
 * Lifetime, release and load-callback slots for level entity game objects, together with the names
 * of a resource scene and an entity root node; every method body here is empty.
 */
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelEntity
{
    public class LevelEntityGameObject
    {
        private const string LevelResourceSceneName = "LevelResource";
        private const string EntityRootNodeName = "EntityRootNode";

        private LevelEntityAuxData _auxData;

        #region LifeTime =====================================

        public void Initialize()
        {
        }

        public void Uninitialize()
        {
        }

        #endregion
        
        #region Use ==========================================

        public void ReleaseEntityGameObject(LevelEntityAuxData.LevelEntityAuxNodeData data)
        {
        }

        #endregion
        
        #region Load =========================================

        /// <summary>
        /// Its parameters are a loader type, the resource name and the loaded object, the same
        /// shape as LevelEntityResource.OnLoadCompleted.
        /// </summary>
        protected void LoadCompletedDelegate(ResourceLoader.Type type, string resourceName, object o)
        {

        }

        #endregion
    }
}
