using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using NCCQuiz.Entity;
using NCCQuiz.DAL;

namespace NCCQuiz.BLL
{
    /// <summary>
    /// Summary description for PiazzeDettaglio
    /// </summary>
    [System.ComponentModel.DataObject(true)]
    [Serializable]
    public class PiazzeDettaglio
    {
        /// <summary>
        /// Holds one DAL PiazzeDettaglio and forwards each call unchanged.
        /// </summary>
        private NCCQuiz.DAL.PiazzeDettaglio _PiazzeDettaglioDAL = null;
        protected NCCQuiz.DAL.PiazzeDettaglio PiazzeDettaglioDAL
        {
            get
            {
                // Created on first read; the setter can supply another instance first, and null
                // makes the next read create a default again.
                if (_PiazzeDettaglioDAL == null)
                    _PiazzeDettaglioDAL = new NCCQuiz.DAL.PiazzeDettaglio();

                return _PiazzeDettaglioDAL;
            }
            set
            {
                _PiazzeDettaglioDAL = value;
            }
        }

        /// <summary>
        /// For the IDPiazza passed, returns PiazzaDettaglioVia entries, a different type from the
        /// PiazzeDettaglio items that Insert and Delete take.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.PiazzaDettaglioVia> getPiazzeImpostate(int IDPiazza)
        {
            return PiazzeDettaglioDAL.getPiazzeImpostate(IDPiazza);
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public int Insert(NCCQuiz.Entity.PiazzeDettaglio item)
        {
            // The int comes back from the DAL as it is.
            return PiazzeDettaglioDAL.Insert(item);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public int Delete(NCCQuiz.Entity.PiazzeDettaglio item)
        {
            // Takes the whole item, not a key; which of its fields the DAL matches on is decided
            // there.
            return PiazzeDettaglioDAL.Delete(item);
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
            // Dispose lets the runtime skip this instance's finalizer.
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
            // The branch is empty, so nothing is released.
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

        ~PiazzeDettaglio()
        {
            // Do not re-create Dispose clean-up code here.
            // Call Dispose(false) to dispose of your own unmanaged resources.
            Dispose(false);
        }
        #endregion Disposable Pattern
    }
}
