using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using NCCQuiz.Entity;
using NCCQuiz.DAL;

namespace NCCQuiz.BLL
{
    /// <summary>
    /// Summary description for RisposteLS
    /// </summary>
    [System.ComponentModel.DataObject(true)]
    [Serializable]
    public class RisposteLS
    {
        /// <summary>
        /// Holds one DAL RisposteLS and forwards each call unchanged.
        /// </summary>
        private NCCQuiz.DAL.RisposteLS _RisposteLSDAL = null;
        protected NCCQuiz.DAL.RisposteLS RisposteLSDAL
        {
            get
            {
                // Built on first read unless the setter supplied an instance; null makes the next
                // read build a fresh one.
                if (_RisposteLSDAL == null)
                    _RisposteLSDAL = new NCCQuiz.DAL.RisposteLS();

                return _RisposteLSDAL;
            }
            set
            {
                _RisposteLSDAL = value;
            }
        }

        /// <summary>
        /// Takes only IDLingua, so no question narrows the result.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.RisposteLS> getRisposteLSTutte(int IDLingua)
        {
            return RisposteLSDAL.getRisposteLSTutte(IDLingua);
        }

        /// <summary>
        /// Both arguments are int and go to the DAL in this order, IDDomanda then IDLingua;
        /// swapping them at a call site still compiles.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.RisposteLS> getRisposteLS(int IDDomanda, int IDLingua)
        {
            return RisposteLSDAL.getRisposteLS(IDDomanda, IDLingua);
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public int InsertRisposta(NCCQuiz.Entity.RisposteLS item)
        {
            // Insert, Delete and Update take the whole item and return the DAL's int unchanged.
            return RisposteLSDAL.InsertRisposta(item);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public int DeleteRisposta(NCCQuiz.Entity.RisposteLS item)
        {
            return RisposteLSDAL.DeleteRisposta(item);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public int UpdateRisposta(NCCQuiz.Entity.RisposteLS item)
        {
            return RisposteLSDAL.UpdateRisposta(item);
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
            // Disposing keeps the finalizer from running later for this instance.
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
            // The disposing branch is empty; nothing is released.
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

        ~RisposteLS()
        {
            // Do not re-create Dispose clean-up code here.
            // Call Dispose(false) to dispose of your own unmanaged resources.
            Dispose(false);
        }
        #endregion Disposable Pattern
    }
}
