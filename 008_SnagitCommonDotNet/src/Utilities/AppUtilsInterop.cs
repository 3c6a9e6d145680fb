/*
 * Holds a static reference to the most recently constructed AppUtilsInterop, and a controller that
 * is stored through the interface method and read back through the Controller property.
 */
namespace SnagitCommonDotNet.Utilities
{
    public class AppUtilsInterop : IAppUtilsInterop
    {
        #region Constructor, Instance
        static AppUtilsInterop _instance;
        
        public static AppUtilsInterop Instance()
        {
            // Returns null until the constructor has run at least once.
            return _instance;
        }
        public AppUtilsInterop()
        {
            // Each new instance overwrites the shared reference, so the last one constructed wins.
            _instance = this;
        }
        #endregion Constructor, Instance

        #region Public properties
        /// <summary>
        /// Get the controller
        /// </summary>
        public IAppUtilsController Controller
        {
            get; private set;
        }
        #endregion Public properties

        #region Public methods
        public void SetAppUtilsController(IAppUtilsController controller)
        {
            // Replaces any earlier controller; a null argument is stored as given.
            Controller = controller;
        }
        #endregion Public methods
    }
}
