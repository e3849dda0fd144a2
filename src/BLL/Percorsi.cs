using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using NCCQuiz.Entity;
using NCCQuiz.DAL;

namespace NCCQuiz.BLL
{
    /// <summary>
    /// Summary description for Percorsi
    /// </summary>
    [System.ComponentModel.DataObject(true)]
    [Serializable]
    public class Percorsi
    {
        /// <summary>
        /// Holds one DAL Percorsi and forwards each call without changes.
        /// </summary>
        private NCCQuiz.DAL.Percorsi _PercorsiDAL = null;
        protected NCCQuiz.DAL.Percorsi PercorsiDAL
        {
            get
            {
                // Built on first read; an instance set beforehand through the setter is used
                // instead, and null makes the next read build one again.
                if (_PercorsiDAL == null)
                    _PercorsiDAL = new NCCQuiz.DAL.Percorsi();

                return _PercorsiDAL;
            }
            set
            {
                _PercorsiDAL = value;
            }
        }

        /// <summary>
        /// Marked as the default Select method for data-source tooling.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.Percorsi> getPercorsi()
        {
            return PercorsiDAL.getPercorsi();
        }

        /// <summary>
        /// The names here end in Percorsi while the DAL ones end in Percorso: UpdatePercorsi calls
        /// UpdatePercorso and InsertPercorsi calls InsertPercorso.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public int UpdatePercorsi(NCCQuiz.Entity.Percorsi item)
        {
            return PercorsiDAL.UpdatePercorso(item);
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public int InsertPercorsi(NCCQuiz.Entity.Percorsi item)
        {
            return PercorsiDAL.InsertPercorso(item);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public int DeletePercorso(NCCQuiz.Entity.Percorsi item)
        {
            // Returns the DAL's int unchanged.
            return PercorsiDAL.DeletePercorso(item);
        }

        /// <summary>
        /// No key is passed, so this class sets no bound on what gets deleted.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public int DeleteAll()
        {
            return PercorsiDAL.DeleteAll();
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
            // After Dispose the finalizer no longer runs for this instance.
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
            // Empty branch: Dispose frees nothing on either path.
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

        ~Percorsi()
        {
            // Do not re-create Dispose clean-up code here.
            // Call Dispose(false) to dispose of your own unmanaged resources.
            Dispose(false);
        }
        #endregion Disposable Pattern
    }
}
