using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using NCCQuiz.Entity;
using NCCQuiz.DAL;

namespace NCCQuiz.BLL
{
    /// <summary>
    /// Summary description for Menu
    /// </summary>
    [System.ComponentModel.DataObject(true)]
    [Serializable]
    public class Menu
    {
        /// <summary>
        /// Holds one DAL Menu and forwards both calls unchanged.
        /// </summary>
        private NCCQuiz.DAL.Menu _MenuDAL = null;
        protected NCCQuiz.DAL.Menu MenuDAL
        {
            get
            {
                // Created on first read; the setter may replace it beforehand, and null makes the
                // next read create it anew.
                if (_MenuDAL == null)
                    _MenuDAL = new NCCQuiz.DAL.Menu();

                return _MenuDAL;
            }
            set
            {
                _MenuDAL = value;
            }
        }

        /// <summary>
        /// Default Select method for data-source tooling; the list comes from the DAL as it is.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.Menu> getMenu()
        {
            return MenuDAL.getMenu();
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public int UpdateMenu(NCCQuiz.Entity.Menu item)
        {
            // The int is the DAL's result, unchanged.
            return MenuDAL.UpdateMenu(item);
        }


        #region Disposable Pattern
        /// <summary>
        /// Implementation of Dispose according to .NET Framework guidelines.
        /// </summary>
        /// <remarks>Do not make this method Virtual.
        /// A derived class should not be able to override this method.
        /// </remarks>
        public void Dispose()
        {
            // SuppressFinalize means a disposed instance skips the empty finalizer pass.
            Dispose(true);
            // Take yourself off the Finalization queue 
            // to prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);
        }

        //-------------------------------------------------------------------
        /// <summary>
        /// Dispose(bool disposing) executes in two distinct scenarios.
        /// If disposing equals true, the method has been called directly or indirectly by a user's code. Managed and unmanaged resources can be disposed.
        /// If disposing equals false, the method has been called by the runtime from inside the finalizer and you should not reference other objects. Only unmanaged resources can be disposed.
        /// </summary>

        /// <remarks>NOTE: this Dispose Pattern is the template as given in the MS Visual Studio 2008 documentation CLR V3.5 (2007).</remarks>
        protected virtual void Dispose(bool disposing)
        {
            // Nothing is released here; the disposing branch is empty.
            if (disposing)
            {
            }
        }
        //-------------------------------------------------------------------
        /// <summary>
        /// Finalize - lightweight implementation of finally.
        /// </summary>
        /// <remarks>Only unmanaged resources can be disposed by the runtime.
        ///    The runtime will automatically provide it own Finalizer implementation.
        ///    Therefor, there is no need to create a Inalize implementation in your code.
        ///    This decontructor is here, if you need it for your own program.</remarks>

        ~Menu()
        {
            // Do not re-create Dispose clean-up code here.
            // Call Dispose(false) to dispose of your own unmanaged resources.
            Dispose(false);
        }
        #endregion Disposable Pattern
    }
}
