/*
 * Business-layer entry point for roads and the points that belong to them. Every method hands its
 * argument straight to a single DAL.Strade instance, built lazily by the StradeDAL property, and
 * returns that DAL call's value untouched. Road operations take or return Entity.Strade, while the
 * point operations work on Entity.StradePoints and getPoints selects them by road ID. No
 * validation and no order between calls is enforced here, so any such rule lives in the DAL.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using NCCQuiz.DAL;
namespace NCCQuiz.BLL
{
    /// <summary>
    /// Marking the class as a data object, and each method below as a default for its operation
    /// type, lets designer-driven data sources find these methods without extra configuration.
    /// </summary>
    [DataObject(true)]
    [Serializable]
    public class Strade
    {
        #region Private DAL Instances
        private DAL.Strade _StradeDAL = null;
        /// <summary>
        /// The backing field starts null, so the first read creates the DAL object and each later
        /// read on this instance returns that same object.
        /// </summary>
        protected DAL.Strade StradeDAL
        {
            get
            {
                if (_StradeDAL == null)
                    _StradeDAL = new DAL.Strade();

                return _StradeDAL;
            }
            // A caller or subclass can replace the DAL object here, and every later call on this
            // instance then goes through the replacement.
            set
            {
                _StradeDAL = value;
            }
        }


        #endregion

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Entity.Strade> getStrade()
        {
            return StradeDAL.getStrade();
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Entity.StradePoints> getPoints(Int32 IDStrada)
        {
            // The road ID is passed through as given; whatever list of points the DAL returns,
            // including an empty one, reaches the caller unchanged.
            return StradeDAL.getPoints(IDStrada);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public Int32 Update(Entity.Strade item)
        {
            return StradeDAL.Update(item);
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public Int32 Insert(Entity.Strade item)
        {
            return StradeDAL.Insert(item);
        }

        /// <summary>
        /// Marked as a default Insert method next to Insert above; the two are told apart by the
        /// entity type they accept.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public Int32 InsertPoint(Entity.StradePoints item)
        {
            return StradeDAL.InsertPoint(item);
        }



        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public Int32 UpdatePoint(Entity.StradePoints item)
        {
            return StradeDAL.UpdatePoint(item);
        }


        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public Int32 Delete(Entity.Strade item)
        {
            return StradeDAL.Delete(item);
        }

        /// <summary>
        /// Point deletion is independent of Delete: removing a point here does not go through the
        /// road-level method.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public Int32 DeletePoint(Entity.StradePoints item)
        {
            return StradeDAL.DeletePoint(item);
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
        /// Called with true from Dispose and with false from the finalizer; overrides should
        /// release managed objects only in the true case.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {


            }
        }

        // Use C# destructor syntax for finalization code.
        ~Strade()
        {
            // Simply call Dispose(false).
            Dispose(false);
        }

        #endregion

    }
}
