/*
 * Provides read, insert and parameterless delete for TrendEsame records. The class owns one
 * DAL.TrendEsame object, built on first use by the TrendEsameDAL property, and each method is a
 * single call into it whose result is returned unchanged.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using NCCQuiz.DAL;
namespace NCCQuiz.BLL
{
    /// <summary>
    /// These attributes expose the class and its select, insert and delete methods to design-time
    /// data binding.
    /// </summary>
    [DataObject(true)]
    [Serializable]
    public class TrendEsame
    {
        #region Private DAL Instances
        private DAL.TrendEsame _TrendEsameDAL = null;
        /// <summary>
        /// Until a method runs, no DAL object exists; the first access creates it and later ones
        /// reuse it.
        /// </summary>
        protected DAL.TrendEsame TrendEsameDAL
        {
            get
            {
                if (_TrendEsameDAL == null)
                    _TrendEsameDAL = new DAL.TrendEsame();

                return _TrendEsameDAL;
            }
            // Subclasses or callers may inject another DAL.TrendEsame here, and all three methods
            // will then use it.
            set
            {
                _TrendEsameDAL = value;
            }
        }


        #endregion

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Entity.TrendEsame> getTrendEsame()
        {
            return TrendEsameDAL.getTrendEsame();
        }

        /// <summary>
        /// The item passes to the DAL without validation, and the DAL's integer result is returned.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public int Insert(Entity.TrendEsame item)
        {
            return TrendEsameDAL.Insert(item);
        }

        /// <summary>
        /// Unlike Insert, this takes no argument, so the set of records removed is decided entirely
        /// by DAL.TrendEsame.Delete.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public Int32 Delete()
        {
            return TrendEsameDAL.Delete();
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
        /// The boolean tells overrides whether the call is an explicit Dispose (true) or the
        /// finalizer (false).
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {


            }
        }

        // Use C# destructor syntax for finalization code.
        ~TrendEsame()
        {
            // Simply call Dispose(false).
            Dispose(false);
        }

        #endregion

    }
}
