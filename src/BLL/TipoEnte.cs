/*
 * Wraps entity-type records in a data component with a full set of operations: read all, update,
 * insert and delete. Each method delegates to the same DAL.TipoEnte instance, which the
 * TipoEnteDAL property creates the first time it is needed and keeps for the object's lifetime.
 * Results, including the integer status of the write operations, come back exactly as the DAL
 * returns them.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using NCCQuiz.DAL;
namespace NCCQuiz.BLL
{
    /// <summary>
    /// These attributes let data-binding controls such as ObjectDataSource discover the class and
    /// pick its default select, update, insert and delete methods.
    /// </summary>
    [DataObject(true)]
    [Serializable]
    public class TipoEnte
    {
        #region Private DAL Instances
        private DAL.TipoEnte _TipoEnteDAL = null;
        /// <summary>
        /// Lazy creation means constructing a TipoEnte performs no DAL work until a method actually
        /// runs.
        /// </summary>
        protected DAL.TipoEnte TipoEnteDAL
        {
            get
            {
                if (_TipoEnteDAL == null)
                    _TipoEnteDAL = new DAL.TipoEnte();

                return _TipoEnteDAL;
            }
            // Assigning a new DAL object affects every method from then on, because all of them
            // read through this property.
            set
            {
                _TipoEnteDAL = value;
            }
        }


        #endregion

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Entity.TipoEnte> getTipoEnte()
        {
            // Returns the DAL's list as is, with no filtering or sorting.
            return TipoEnteDAL.getTipoEnte();
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public int UpdateTipoEnte(Entity.TipoEnte item)
        {
            // The item is not checked for null or completeness here; the DAL receives it as
            // passed.
            return TipoEnteDAL.UpdateTipoEnte(item);
        }


        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public int InsertTipoEnte(Entity.TipoEnte item)
        {
            return TipoEnteDAL.InsertTipoEnte(item);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public int DeleteTipoEnte(Entity.TipoEnte item)
        {
            return TipoEnteDAL.DeleteTipoEnte(item);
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
        /// The disposing argument separates an explicit Dispose call (true) from finalization
        /// (false).
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {


            }
        }

        // Use C# destructor syntax for finalization code.
        ~TipoEnte()
        {
            // Simply call Dispose(false).
            Dispose(false);
        }

        #endregion

    }
}
