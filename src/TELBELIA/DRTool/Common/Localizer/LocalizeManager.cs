/*
 * Looks up localized strings from one ResourceManager shared by the whole process. Init must run
 * before Localize, or Localize throws; a later Init replaces the shared manager.
 */
using System.Resources;

namespace TELBELIA.DRTool.Common.Localizer {
    public class LocalizeManager {
        private static ResourceManager _manager;

        public static void Init(ResourceManager resourceManager) {
            _manager = resourceManager;
        }

        public static string Localize(string key) {
            if (_manager == null) {
                throw new System.Exception("LocalizeManager is not initialized");
            }

            return _manager.GetString(key);
        }
    }
}
