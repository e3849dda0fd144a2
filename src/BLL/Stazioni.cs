/*
 * Exposes station data to the presentation layer as a bindable data component. Each public method
 * forwards its argument unchanged to one DAL.Stazioni object, created on first use and then shared
 * by every call on this instance, and returns the DAL's result without checking or altering it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using NCCQuiz.DAL;
namespace NCCQuiz.BLL
{
    /// <summary>
    /// DataObject(true) lets design-time tools such as ObjectDataSource list this class as a data
    /// source, and each DataObjectMethod attribute below marks a method as a default for its
    /// operation type.
    /// </summary>
    [DataObject(true)]
    [Serializable]
    public class Stazioni
    {
        #region Private DAL Instances
        private DAL.Stazioni _StazioniDAL = null;
        /// <summary>
        /// The DAL object is built on the first read and reused afterwards; assigning null makes
        /// the next read build a fresh one.
        /// </summary>
        protected DAL.Stazioni StazioniDAL
        {
            get
            {
                if (_StazioniDAL == null)
                    _StazioniDAL = new DAL.Stazioni();

                return _StazioniDAL;
            }
            set
            {
                _StazioniDAL = value;
            }
        }


        #endregion

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Entity.Vie> getViaStazione(Int32 IDStazione)
        {
            // The station ID goes to the DAL with no range check, and the list of Entity.Vie it
            // returns is passed back as is.
            return StazioniDAL.getViaStazione(IDStazione);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Entity.Stazioni> getStazioni()
        {
            return StazioniDAL.getStazioni();
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public int UpdateStazione(Entity.Stazioni item)
        {
            return StazioniDAL.UpdateStazione(item);
        }


        #region Destructor
        public void Dispose()
        {
            // Take yourself off the Finalization queue 
            // to prevent finalization code for this object
            // from executing a second time.
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The flag is true only when reached through the public Dispose and false from the
        /// finalizer, so overrides know whether other managed objects may still be touched.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {


            }
        }

        // Use C# destructor syntax for finalization code.
        ~Stazioni()
        {
            // Simply call Dispose(false).
            Dispose(false);
        }

        #endregion

    }
}
