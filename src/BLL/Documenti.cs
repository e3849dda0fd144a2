using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using NCCQuiz.Entity;
using NCCQuiz.DAL;

namespace NCCQuiz.BLL
{
    /// <summary>
    /// Summary description for Documenti
    /// </summary>
    [System.ComponentModel.DataObject(true)]
    [Serializable]
    public class Documenti
    {
        /// <summary>
        /// Holds one DAL Documenti; apart from getExistDocumento every method forwards its call
        /// unchanged.
        /// </summary>
        private NCCQuiz.DAL.Documenti _DocumentiDAL = null;
        protected NCCQuiz.DAL.Documenti DocumentiDAL
        {
            get
            {
                // Created on first read; an instance given to the setter first replaces the
                // default, and null forces a new one on the next read.
                if (_DocumentiDAL == null)
                    _DocumentiDAL = new NCCQuiz.DAL.Documenti();

                return _DocumentiDAL;
            }
            set
            {
                _DocumentiDAL = value;
            }
        }

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public NCCQuiz.Entity.Documenti getDocumento(int IDMenu)
        {
            return DocumentiDAL.getDocumento(IDMenu);
        }

        /// <summary>
        /// Uses the same lookup as getDocumento, so the argument goes to the DAL as its IDContesto
        /// parameter.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public int getExistDocumento(int IDContesto)
        {
            int r = 0;
            NCCQuiz.Entity.Documenti d = DocumentiDAL.getDocumento(IDContesto);
            // Returns the found IDDocumento, or 0 when the DAL returns null; 0 therefore means no
            // document, and a document whose IDDocumento is 0 would read the same.
            if (d != null)
            {
                r = d.IDDocumento;
            }
            else
            {
                r = 0;
            }
            return r;
        }

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.Documenti> getDocumenti()
        {
            return DocumentiDAL.getDocumenti();
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public int InsertDocumento(NCCQuiz.Entity.Documenti item)
        {
            return DocumentiDAL.InsertDocumento(item);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public int UpdateDocumento(NCCQuiz.Entity.Documenti item)
        {
            return DocumentiDAL.UpdateDocumento(item);
        }

        /// <summary>
        /// Unlike the other deletes in this layer, this one takes the bare key rather than an item.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public int Delete(int IDDocumento)
        {
            return DocumentiDAL.Delete(IDDocumento);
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
            // Calling Dispose takes the instance off the finalizer queue; without it the finalizer
            // still runs, and does nothing.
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

        ~Documenti()
        {
            // Do not re-create Dispose clean-up code here.
            // Call Dispose(false) to dispose of your own unmanaged resources.
            Dispose(false);
        }
        #endregion Disposable Pattern
    }
}
