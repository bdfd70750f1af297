/*
 * Shares one static ResourceManager, built from the CommonStringResource type, for looking up
 * common strings by key.
 */
using Fenvevo.Core.Common.Resources;
using System.Resources;

namespace Fenvevo.Core.Common.Localization
{
    public class CommonStringResourceManager
    {
        private static ResourceManager resCommonString = new ResourceManager(typeof(CommonStringResource));

        /// <summary>
        /// Private, so callers use only the static property.
        /// </summary>
        private CommonStringResourceManager()
        {

        }

        public static ResourceManager StringResourceManager 
        {
            get
            {
                return resCommonString;
            }
        }
    }
}
