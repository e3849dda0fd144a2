using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using NCCQuiz.Entity;
using NCCQuiz.DAL;

namespace NCCQuiz.BLL
{
    /// <summary>
    /// Summary description for Enti
    /// </summary>
    [System.ComponentModel.DataObject(true)]
    [Serializable]
    public class Enti
    {
        /// <summary>
        /// Holds one DAL Enti and forwards each call unchanged; no checks are made in this class.
        /// </summary>
        private NCCQuiz.DAL.Enti _EntiDAL = null;
        protected NCCQuiz.DAL.Enti EntiDAL
        {
            get
            {
                // Created on first read; a setter value given earlier is used instead, and null
                // makes the next read build a new default.
                if (_EntiDAL == null)
                    _EntiDAL = new NCCQuiz.DAL.Enti();

                return _EntiDAL;
            }
            set
            {
                _EntiDAL = value;
            }
        }

        /// <summary>
        /// Returns Vie entities, not Enti, for the given IDEnte.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.Vie> getViaEnte(int IDEnte)
        {
            return EntiDAL.getViaEnte(IDEnte);
        }

        /// <summary>
        /// Filters by TipoEnteID as passed; getEntiAll passes no filter at all.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.Enti> getEnti(int TipoEnteID)
        {
            return EntiDAL.getEnti(TipoEnteID);
        }

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.Enti> getEntiAll()
        {
            return EntiDAL.getEntiAll();
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public int UpdateEnte(NCCQuiz.Entity.Enti item)
        {
            // The int comes straight from the DAL.
            return EntiDAL.UpdateEnte(item);
        }

        /// <summary>
        /// UpdateEnte and UpdateEnteAll both hand over the whole item; how their writes differ is
        /// decided in the DAL.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public int UpdateEnteAll(NCCQuiz.Entity.Enti item)
        {
            return EntiDAL.UpdateEnteAll(item);
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public int InsertEnte(NCCQuiz.Entity.Enti item)
        {
            return EntiDAL.InsertEnte(item);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public int DeleteEnte(NCCQuiz.Entity.Enti item)
        {
            return EntiDAL.DeleteEnte(item);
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
            // SuppressFinalize lets a disposed instance skip its finalizer; an undisposed one
            // still goes through it.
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
            // Nothing is released on either path; the branch is empty.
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

        ~Enti()
        {
            // Do not re-create Dispose clean-up code here.
            // Call Dispose(false) to dispose of your own unmanaged resources.
            Dispose(false);
        }
        #endregion Disposable Pattern
    }
}
