/*
 * Business-layer access to street records, with three read paths: all streets, those available for
 * a given route number, and those available for a given square ID. Writes cover insert, delete and
 * two distinct updates. Every call goes through one DAL.Vie object that VieDAL creates on first
 * use, and each DAL result is returned unchanged.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using NCCQuiz.DAL;
namespace NCCQuiz.BLL
{
    /// <summary>
    /// These attributes let ObjectDataSource-style tools list the class and choose its default
    /// method for each operation type.
    /// </summary>
    [DataObject(true)]
    [Serializable]
    public class Vie
    {
        #region Private DAL Instances
        private DAL.Vie _VieDAL = null;
        /// <summary>
        /// Because every method reads the DAL through this property, the first call of any kind
        /// creates the shared DAL object.
        /// </summary>
        protected DAL.Vie VieDAL
        {
            get
            {
                if (_VieDAL == null)
                    _VieDAL = new DAL.Vie();

                return _VieDAL;
            }
            // An injected DAL object replaces the lazily built one for all later calls on this
            // instance.
            set
            {
                _VieDAL = value;
            }
        }


        #endregion

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Entity.Vie> getVie()
        {
            return VieDAL.getVie();
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Entity.Vie> getVieDsiponibili(Int32 Percorso)
        {
            // The route number is forwarded as given; which streets count as available is decided
            // by the DAL.
            return VieDAL.getVieDsiponibili(Percorso);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Entity.Vie> getVieDsiponibiliPerPiazza(Int32 IDPiazza)
        {
            return VieDAL.getVieDsiponibiliPerPiazza(IDPiazza);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public Int32 UpdateVie(Entity.Vie item)
        {
            // Maps to DAL.Vie.UpdateVie, a different DAL method from the one UpdateAll uses.
            return VieDAL.UpdateVie(item);
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public Int32 Insert(Entity.Vie item)
        {
            return VieDAL.Insert(item);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public int UpdateAll(Entity.Vie item)
        {
            // Despite the different name, this calls DAL.Vie.Update, so the two update methods
            // here can behave differently depending on the DAL.
            return VieDAL.Update(item);
        }


        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public Int32 Delete(Entity.Vie item)
        {
            return VieDAL.Delete(item);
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
        /// The flag is true for an explicit Dispose and false when called from the finalizer.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {


            }
        }

        // Use C# destructor syntax for finalization code.
        ~Vie()
        {
            // Simply call Dispose(false).
            Dispose(false);
        }

        #endregion

    }
}
