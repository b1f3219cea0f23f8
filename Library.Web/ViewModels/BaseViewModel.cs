using Library.DAL.Interfaces;
using Library.Web.ViewModels;
using StructureMap;

namespace Library.Web.ViewModels
{
    #region Constructor Methods
    /// <summary>
    /// Create class BaseViewModel
    /// </summary>
    /// <param name="Repository">Data Acces IRepository refference</param>
    #endregion

    public class BaseViewModel
    {
        #region Model Properties
        /// <summary>
        /// The setter is private, so the repository is fixed once the constructor has run.
        /// </summary>
        public IRepository Repository { get; private set; }
        #endregion

        #region Initialize Model

        /// <summary>
        /// Constructor - Create instance of BaseViewModel object
        /// </summary>
        #endregion

        //Structure Map Dependecy Injection
        public BaseViewModel()
        {
            // The repository comes from the StructureMap container and not from a parameter, so
            // IRepository must be registered before any view model derived from this class is
            // created, or construction fails.
            this.Repository = ObjectFactory.GetInstance<IRepository>();
        }

    }
}
