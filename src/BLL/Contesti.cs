using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using NCCQuiz.Entity;
using NCCQuiz.DAL;

namespace NCCQuiz.BLL
{
    /// <summary>
    /// Summary description for Contesti
    /// </summary>
    [System.ComponentModel.DataObject(true)]
    [Serializable]
    public class Contesti
    {
        /// <summary>
        /// Holds one DAL Contesti and forwards every call to it unchanged; this class adds no
        /// checks, so any rule on the data is applied outside it.
        /// </summary>
        private NCCQuiz.DAL.Contesti _ContestiDAL = null;
        protected NCCQuiz.DAL.Contesti ContestiDAL
        {
            get
            {
                // Built on first read, so an instance set through the setter before any call is
                // the one used; setting null makes the next read build a new one.
                if (_ContestiDAL == null)
                    _ContestiDAL = new NCCQuiz.DAL.Contesti();

                return _ContestiDAL;
            }
            set
            {
                _ContestiDAL = value;
            }
        }

        /// <summary>
        /// The DataObject attributes let design-time data-source tooling list this class and pick
        /// its default Select, Insert, Update and Delete methods.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.Contesti> getContesti()
        {
            return ContestiDAL.getContesti();
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public int UpdateContesti(NCCQuiz.Entity.Contesti item)
        {
            // The int is the DAL's result, passed back untouched.
            return ContestiDAL.UpdateContesti(item);
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public int InsertContesti(NCCQuiz.Entity.Contesti item)
        {
            return ContestiDAL.InsertContesti(item);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public int DeleteContesti(NCCQuiz.Entity.Contesti item)
        {
            return ContestiDAL.DeleteContesti(item);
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
            // The branch is empty, so Dispose(true) and Dispose(false) release nothing and behave
            // the same.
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

        ~Contesti()
        {
            // Do not re-create Dispose clean-up code here.
            // Call Dispose(false) to dispose of your own unmanaged resources.
            Dispose(false);
        }
        #endregion Disposable Pattern
    }
}
