using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using NCCQuiz.Entity;
using NCCQuiz.DAL;

namespace NCCQuiz.BLL
{
    /// <summary>
    /// Summary description for Domande
    /// </summary>
    [System.ComponentModel.DataObject(true)]
    [Serializable]
    public class Domande
    {
        /// <summary>
        /// Holds one DAL Domande and forwards each call unchanged; no validation happens in this
        /// class.
        /// </summary>
        private NCCQuiz.DAL.Domande _DomandeDAL = null;
        protected NCCQuiz.DAL.Domande DomandeDAL
        {
            get
            {
                // Built on first read; assigning through the setter before that swaps in another
                // instance, and assigning null brings back a fresh default.
                if (_DomandeDAL == null)
                    _DomandeDAL = new NCCQuiz.DAL.Domande();

                return _DomandeDAL;
            }
            set
            {
                _DomandeDAL = value;
            }
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public int InsertDomanda(NCCQuiz.Entity.Domande item)
        {
            // The int returned is the DAL's value, unchanged.
            return DomandeDAL.InsertDomanda(item);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public int UpdateDomanda(NCCQuiz.Entity.Domande item)
        {
            return DomandeDAL.UpdateDomanda(item);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.Domande> getDomande()
        {
            return DomandeDAL.getDomande();
        }

        /// <summary>
        /// Returns DomandeRisposte, a different entity type from the Domande items that getDomande
        /// lists.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public NCCQuiz.Entity.DomandeRisposte getDomandaRisposte(int IDDomanda)
        {
            return DomandeDAL.getDomandaRisposte(IDDomanda);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public int DeleteDomanda(NCCQuiz.Entity.Domande item)
        {
            return DomandeDAL.DeleteDomanda(item);
        }

        /// <summary>
        /// Takes no key and passes no filter, so nothing here narrows the delete; its scope is
        /// whatever the DAL call removes.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public int DeleteAll()
        {
            return DomandeDAL.DeleteAll();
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
            // Suppressing finalization spares the runtime an extra finalizer pass for disposed
            // instances.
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
            // Empty branch: neither Dispose nor the finalizer frees anything.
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

        ~Domande()
        {
            // Do not re-create Dispose clean-up code here.
            // Call Dispose(false) to dispose of your own unmanaged resources.
            Dispose(false);
        }
        #endregion Disposable Pattern
    }
}
