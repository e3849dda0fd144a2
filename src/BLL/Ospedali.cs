using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using NCCQuiz.Entity;
using NCCQuiz.DAL;

namespace NCCQuiz.BLL
{
    /// <summary>
    /// Summary description for Ospedali
    /// </summary>
    [System.ComponentModel.DataObject(true)]
    [Serializable]
    public class Ospedali
    {
        /// <summary>
        /// Holds one DAL Ospedali; all six methods forward unchanged, so any rule on hospital data
        /// is applied outside this class.
        /// </summary>
        private NCCQuiz.DAL.Ospedali _OspedaliDAL = null;
        protected NCCQuiz.DAL.Ospedali OspedaliDAL
        {
            get
            {
                // Lazy: the first read creates the DAL unless the setter gave one; null resets it
                // for the next read.
                if (_OspedaliDAL == null)
                    _OspedaliDAL = new NCCQuiz.DAL.Ospedali();

                return _OspedaliDAL;
            }
            set
            {
                _OspedaliDAL = value;
            }
        }

        /// <summary>
        /// Whatever the DAL returns for an unknown IDOspedale is passed back as is; this class adds
        /// no null check.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public NCCQuiz.Entity.Ospedali getOspedaleByID(int IDOspedale)
        {
            return OspedaliDAL.getOspedaleByID(IDOspedale);
        }

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.Ospedali> getOspedali()
        {
            return OspedaliDAL.getOspedali();
        }

        /// <summary>
        /// getOspedali and getOspedaliVie both return Ospedali lists; what the Vie variant loads
        /// differently is set by the DAL.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.Ospedali> getOspedaliVie()
        {
            return OspedaliDAL.getOspedaliVie();
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public int Update(NCCQuiz.Entity.Ospedali item)
        {
            // Update, Insert and Delete take the whole item and return the DAL's int unchanged.
            return OspedaliDAL.Update(item);
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public int Insert(NCCQuiz.Entity.Ospedali item)
        {
            return OspedaliDAL.Insert(item);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public int Delete(NCCQuiz.Entity.Ospedali item)
        {
            return OspedaliDAL.Delete(item);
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
            // Disposing keeps the instance off the finalizer queue.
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
            // The disposing branch is empty; neither path frees anything.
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

        ~Ospedali()
        {
            // Do not re-create Dispose clean-up code here.
            // Call Dispose(false) to dispose of your own unmanaged resources.
            Dispose(false);
        }
        #endregion Disposable Pattern
    }
}
