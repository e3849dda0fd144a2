/*
 * Business-layer wrapper over the data-access Comuni class. Each public method passes its argument
 * straight to one DAL instance and returns that result unchanged, adding no checks of its own. The
 * DAL object is built on first use and can be replaced through the protected property. The
 * DataObject attributes let designer tools such as ObjectDataSource list these methods for select
 * and update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using NCCQuiz.Entity;

namespace NCCQuiz.BLL
{
    /// <summary>
    /// Business Logic Layer Class for Comuni
    /// </summary>
    [Serializable]
    [System.ComponentModel.DataObject]
    public class Comuni
    {
        private NCCQuiz.DAL.Comuni _ComuniDAL = null;
        protected NCCQuiz.DAL.Comuni ComuniDAL
        {
            get
            {
                // The DAL is created lazily on first read. An instance that never touches data
                // builds none, and setting the property to null makes the next read build a fresh
                // one.
                if (_ComuniDAL == null)
                    _ComuniDAL = new NCCQuiz.DAL.Comuni();

                return _ComuniDAL;
            }
            set
            {
                _ComuniDAL = value;
            }
        }
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.Comuni> getComuniStatale(int IDStatale)
        {
            return ComuniDAL.getComuniStatale(IDStatale);
        }
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.Comuni> getComuni()
        {
            return ComuniDAL.getComuni();
        }
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
        public int UpdateComune(NCCQuiz.Entity.Comuni item)
        {
            return ComuniDAL.UpdateComune(item);
        }
        /// <summary>
        /// Dispose the component
        /// </summary>
        public void Dispose()
        {
            // The Dispose(bool) call releases nothing in either branch, so this call and the
            // finalizer end the same way.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose the component
        /// </summary>
        /// <param name="disposing">True disposing, all the others false to recall destructor</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing == true)
            {
            }
        }

        ~Comuni()
        {
            Dispose(false);
        }
    }
}
