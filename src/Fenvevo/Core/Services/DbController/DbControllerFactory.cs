/*
 * Lazily creates one shared DbController and reuses it; DbController.Dispose clears the field, so
 * the next call builds a new controller.
 */
namespace Fenvevo.Core.Services.DbController
{
    public static class DbControllerFactory 
    {                
        internal static IDbController controller;

        public static IDbController GetDbController()
        {                                    
            if ( DbControllerFactory.controller == null )
            {
                DbControllerFactory.controller = new DbController();
            }                            
            return DbControllerFactory.controller;
        }        
    }
}
