using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using NCCQuiz.Entity;
using NCCQuiz.DAL;

namespace NCCQuiz.BLL
{
    /// <summary>
    /// Summary description for DomandeLS
    /// </summary>
    [System.ComponentModel.DataObject(true)]
    [Serializable]
    public class DomandeLS
    {
        /// <summary>
        /// Holds one DAL DomandeLS; each method forwards to it unchanged, and IDLingua is passed on
        /// exactly as given.
        /// </summary>
        private NCCQuiz.DAL.DomandeLS _DomandeLSDAL = null;
        protected NCCQuiz.DAL.DomandeLS DomandeLSDAL
        {
            get
            {
                // Lazy: created on first read unless the setter supplied one first; null makes the
                // next read create it again.
                if (_DomandeLSDAL == null)
                    _DomandeLSDAL = new NCCQuiz.DAL.DomandeLS();

                return _DomandeLSDAL;
            }
            set
            {
                _DomandeLSDAL = value;
            }
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public int InsertDomanda(NCCQuiz.Entity.DomandeLS item)
        {
            // The int is returned as the DAL gives it.
            return DomandeLSDAL.InsertDomanda(item);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public int UpdateDomanda(NCCQuiz.Entity.DomandeLS item)
        {
            return DomandeLSDAL.UpdateDomanda(item);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public int DeleteDomanda(NCCQuiz.Entity.DomandeLS item)
        {
            return DomandeLSDAL.DeleteDomanda(item);
        }

        /// <summary>
        /// No key reaches the DAL here, so this class puts no limit on what is deleted.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public int DeleteAll()
        {
            return DomandeLSDAL.DeleteAll();
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.DomandeLS> getDomandeLS(int IDLingua)
        {
            return DomandeLSDAL.getDomandeLS(IDLingua);
        }

        /// <summary>
        /// Both arguments are int and go to the DAL in this order, IDDomanda then IDLingua;
        /// swapping them at a call site still compiles.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public NCCQuiz.Entity.DomandeLSRisposte getDomandaRisposte(int IDDomanda, int IDLingua)
        {
            return DomandeLSDAL.getDomandaRisposte(IDDomanda, IDLingua);
        }

        /// <summary>
        /// Returns InfoSL for one IDLingua; what that entity holds is set by the DAL.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public NCCQuiz.Entity.InfoSL getInfoSL(int IDLingua)
        {
            return DomandeLSDAL.getInfoSL(IDLingua);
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
            // Once Dispose runs, the finalizer is skipped; it would do nothing anyway.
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
            // The disposing branch is empty, so disposal frees nothing.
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

        ~DomandeLS()
        {
            // Do not re-create Dispose clean-up code here.
            // Call Dispose(false) to dispose of your own unmanaged resources.
            Dispose(false);
        }
        #endregion Disposable Pattern
    }
}
