using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using NCCQuiz.Entity;
using NCCQuiz.DAL;

namespace NCCQuiz.BLL
{
    /// <summary>
    /// Summary description for Statali
    /// </summary>
    [System.ComponentModel.DataObject(true)]
    [Serializable]
    public class Statali
    {
        /// <summary>
        /// Holds one DAL Statali and forwards each call unchanged.
        /// </summary>
        private NCCQuiz.DAL.Statali _StataliDAL = null;
        protected NCCQuiz.DAL.Statali StataliDAL
        {
            get
            {
                // Built lazily on first read; a setter value given first is used, and null makes
                // the next read build anew.
                if (_StataliDAL == null)
                    _StataliDAL = new NCCQuiz.DAL.Statali();

                return _StataliDAL;
            }
            set
            {
                _StataliDAL = value;
            }
        }

        /// <summary>
        /// Returns Vie entities for the given IDStatale; getComuniPerStatale returns StataliComuni
        /// for the same kind of id.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.Vie> getViaStatale(int IDStatale)
        {
            return StataliDAL.getViaStatale(IDStatale);
        }

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.Statali> getStatali()
        {
            return StataliDAL.getStatali();
        }

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.StataliComuni> getComuniPerStatale(int IDStatale)
        {
            return StataliDAL.getComuniPerStatale(IDStatale);
        }

        /// <summary>
        /// Both ids are int and go on in this order, IDStatale then IDVia; swapping them at a call
        /// site still compiles.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public int UpdateVia(int IDStatale, int IDVia)
        {
            return StataliDAL.UpdateVia(IDStatale, IDVia);
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public int InsertComune(NCCQuiz.Entity.StataliComuni item)
        {
            return StataliDAL.InsertComune(item);
        }

        /// <summary>
        /// InsertComune and DeleteComune take a StataliComuni item, not a Statali one.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public int DeleteComune(NCCQuiz.Entity.StataliComuni item)
        {
            // Returns the DAL's int unchanged.
            return StataliDAL.DeleteComune(item);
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
            // Disposing keeps the finalizer from running for this instance.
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
            // Empty branch: nothing is released.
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

        ~Statali()
        {
            // Do not re-create Dispose clean-up code here.
            // Call Dispose(false) to dispose of your own unmanaged resources.
            Dispose(false);
        }
        #endregion Disposable Pattern
    }
}
