using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using NCCQuiz.Entity;
using NCCQuiz.DAL;

namespace NCCQuiz.BLL
{
    /// <summary>
    /// Summary description for Lingue
    /// </summary>
    [System.ComponentModel.DataObject(true)]
    [Serializable]
    public class Lingue
    {
        /// <summary>
        /// Holds one DAL Lingue; the only operation is reading the list, forwarded unchanged.
        /// </summary>
        private NCCQuiz.DAL.Lingue _LingueDAL = null;
        protected NCCQuiz.DAL.Lingue LingueDAL
        {
            get
            {
                // Created on first read; the setter can supply another instance beforehand, and
                // null makes the next read create a default again.
                if (_LingueDAL == null)
                    _LingueDAL = new NCCQuiz.DAL.Lingue();

                return _LingueDAL;
            }
            set
            {
                _LingueDAL = value;
            }
        }

        /// <summary>
        /// Marked as the default Select method for design-time data-source tooling.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.Lingue> getLingue()
        {
            return LingueDAL.getLingue();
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
            // Disposing stops the finalizer from running later; skipping Dispose only costs one
            // finalizer pass that does nothing.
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
            // The branch is empty, so Dispose releases nothing on either path.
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
        ///    This decontructor is here, if you need it for your own program.
        /// </remarks>
        ~Lingue()
        {
            // Do not re-create Dispose clean-up code here.
            // Call Dispose(false) to dispose of your own unmanaged resources.
            Dispose(false);
        }
        #endregion Disposable Pattern
    }
}
