/*
 * Gives the presentation layer read, append and clear access to Trend records through one lazily
 * created DAL.Trend instance. Methods add no logic: they forward to the DAL and return its result.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using NCCQuiz.DAL;
namespace NCCQuiz.BLL
{
    /// <summary>
    /// Registers the class and its methods with design-time data source tools; each
    /// DataObjectMethod flag marks a default for its operation.
    /// </summary>
    [DataObject(true)]
    [Serializable]
    public class Trend
    {
        #region Private DAL Instances
        private DAL.Trend _TrendDAL = null;
        /// <summary>
        /// First access creates the DAL object, and it is then shared by getTrend, Insert and
        /// Delete on this instance.
        /// </summary>
        protected DAL.Trend TrendDAL
        {
            get
            {
                if (_TrendDAL == null)
                    _TrendDAL = new DAL.Trend();

                return _TrendDAL;
            }
            // Replacing the DAL object redirects every later call on this instance to it.
            set
            {
                _TrendDAL = value;
            }
        }


        #endregion

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Entity.Trend> getTrend()
        {
            return TrendDAL.getTrend();
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public int Insert(Entity.Trend item)
        {
            return TrendDAL.Insert(item);
        }

        /// <summary>
        /// No item or key is passed, so the caller cannot narrow what the DAL removes; the Int32
        /// returned comes straight from DAL.Trend.Delete.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public Int32 Delete()
        {
            return TrendDAL.Delete();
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
        /// True means the call came from Dispose, false that the finalizer is running.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {


            }
        }

        // Use C# destructor syntax for finalization code.
        ~Trend()
        {
            // Simply call Dispose(false).
            Dispose(false);
        }

        #endregion

    }
}
