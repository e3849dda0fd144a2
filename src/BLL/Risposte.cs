using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using NCCQuiz.Entity;
using NCCQuiz.DAL;

namespace NCCQuiz.BLL
{
    /// <summary>
    /// Summary description for Risposte
    /// </summary>
    [System.ComponentModel.DataObject(true)]
    [Serializable]
    public class Risposte
    {
        /// <summary>
        /// Holds one DAL Risposte and forwards each call unchanged.
        /// </summary>
        private NCCQuiz.DAL.Risposte _RisposteDAL = null;
        protected NCCQuiz.DAL.Risposte RisposteDAL
        {
            get
            {
                // Lazy creation on first read; a setter value given first is kept, and null makes
                // the next read build a new one.
                if (_RisposteDAL == null)
                    _RisposteDAL = new NCCQuiz.DAL.Risposte();

                return _RisposteDAL;
            }
            set
            {
                _RisposteDAL = value;
            }
        }

        /// <summary>
        /// Default Select method for design-time data-source tooling, as is getRisposte.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.Risposte> getRisposteTutte()
        {
            return RisposteDAL.getRisposteTutte();
        }

        /// <summary>
        /// Narrows by IDDomanda as passed; getRisposteTutte passes no filter.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.Risposte> getRisposte(int IDDomanda)
        {
            return RisposteDAL.getRisposte(IDDomanda);
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public int InsertRisposta(NCCQuiz.Entity.Risposte item)
        {
            // Insert, Update and Delete return the DAL's int untouched.
            return RisposteDAL.InsertRisposta(item);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public int UpdateRisposta(NCCQuiz.Entity.Risposte item)
        {
            return RisposteDAL.UpdateRisposta(item);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public int DeleteRisposta(NCCQuiz.Entity.Risposte item)
        {
            // Takes the item; which of its fields the DAL matches on is set there.
            return RisposteDAL.DeleteRisposta(item);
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
            // Once disposed, the instance is not finalized.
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
            // Empty branch, so no resource is freed on either path.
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

        ~Risposte()
        {
            // Do not re-create Dispose clean-up code here.
            // Call Dispose(false) to dispose of your own unmanaged resources.
            Dispose(false);
        }
        #endregion Disposable Pattern
    }
}
