using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using NCCQuiz.Entity;
using NCCQuiz.DAL;

namespace NCCQuiz.BLL
{
    /// <summary>
    /// Summary description for Piazze
    /// </summary>
    [System.ComponentModel.DataObject(true)]
    [Serializable]
    public class Piazze
    {
        /// <summary>
        /// Holds one DAL Piazze and forwards each call unchanged; no checks happen in this class.
        /// </summary>
        private NCCQuiz.DAL.Piazze _PiazzeDAL = null;
        protected NCCQuiz.DAL.Piazze PiazzeDAL
        {
            get
            {
                // Created on first read unless the setter supplied one; setting null makes the
                // next read build a new default.
                if (_PiazzeDAL == null)
                    _PiazzeDAL = new NCCQuiz.DAL.Piazze();

                return _PiazzeDAL;
            }
            set
            {
                _PiazzeDAL = value;
            }
        }

        /// <summary>
        /// Default Select method for design-time data-source tooling.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.Piazze> getPiazze()
        {
            return PiazzeDAL.getPiazze();
        }

        /// <summary>
        /// Update, Insert and Delete pass the whole item and return the DAL's int untouched.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public int UpdatePiazza(NCCQuiz.Entity.Piazze item)
        {
            return PiazzeDAL.UpdatePiazza(item);
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public int InsertPiazza(NCCQuiz.Entity.Piazze item)
        {
            return PiazzeDAL.InsertPiazza(item);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public int DeletePiazza(NCCQuiz.Entity.Piazze item)
        {
            return PiazzeDAL.DeletePiazza(item);
        }

        /// <summary>
        /// Called with no key, so this class does not limit the delete; its reach is whatever the
        /// DAL removes.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public int DeleteAll()
        {
            return PiazzeDAL.DeleteAll();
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
            // Disposing spares the runtime a finalizer pass for this instance.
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
            // The disposing branch is empty; nothing is freed.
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

        ~Piazze()
        {
            // Do not re-create Dispose clean-up code here.
            // Call Dispose(false) to dispose of your own unmanaged resources.
            Dispose(false);
        }
        #endregion Disposable Pattern
    }
}
