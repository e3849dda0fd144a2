/*
 * Forwards select, insert and delete requests for TrendLS records to a single DAL.TrendLS instance
 * that is created lazily and reused for the life of the object. No values are checked or
 * transformed on the way in or out.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using NCCQuiz.DAL;
namespace NCCQuiz.BLL
{
    /// <summary>
    /// Makes the class visible to data-binding designers, with each attributed method registered as
    /// a default for its operation.
    /// </summary>
    [DataObject(true)]
    [Serializable]
    public class TrendLS
    {
        #region Private DAL Instances
        private DAL.TrendLS _TrendLSDAL = null;
        /// <summary>
        /// The getter builds the DAL object only when it is first needed; any later read returns
        /// the same object.
        /// </summary>
        protected DAL.TrendLS TrendLSDAL
        {
            get
            {
                if (_TrendLSDAL == null)
                    _TrendLSDAL = new DAL.TrendLS();

                return _TrendLSDAL;
            }
            // Setting this swaps the DAL used by every method; a null value causes a new default
            // instance on the next read.
            set
            {
                _TrendLSDAL = value;
            }
        }


        #endregion

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Entity.TrendLS> getTrendLS()
        {
            return TrendLSDAL.getTrendLS();
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public int Insert(Entity.TrendLS item)
        {
            return TrendLSDAL.Insert(item);
        }

        /// <summary>
        /// Receives nothing from the caller, so what gets removed depends only on
        /// DAL.TrendLS.Delete, and its Int32 result is passed straight back.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public Int32 Delete()
        {
            return TrendLSDAL.Delete();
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
        /// Dispose passes true and the finalizer passes false, letting overrides skip touching
        /// managed objects during finalization.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {


            }
        }

        // Use C# destructor syntax for finalization code.
        ~TrendLS()
        {
            // Simply call Dispose(false).
            Dispose(false);
        }

        #endregion

    }
}
