using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using NCCQuiz.Entity;
using NCCQuiz.DAL;

namespace NCCQuiz.BLL
{
    /// <summary>
    /// Summary description for Setting
    /// </summary>
    [System.ComponentModel.DataObject(true)]
    [Serializable]
    public class Setting
    {
        /// <summary>
        /// Holds one DAL Setting; both calls are forwarded unchanged.
        /// </summary>
        private NCCQuiz.DAL.Setting _SettingDAL = null;
        protected NCCQuiz.DAL.Setting SettingDAL
        {
            get
            {
                // Created on first read; the setter may supply another instance first, and null
                // makes the next read create one again.
                if (_SettingDAL == null)
                    _SettingDAL = new NCCQuiz.DAL.Setting();

                return _SettingDAL;
            }
            set
            {
                _SettingDAL = value;
            }
        }

        /// <summary>
        /// Default Select method for data-source tooling; returns the settings as a list.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<NCCQuiz.Entity.Setting> getSetting()
        {
            return SettingDAL.getSetting();
        }

        /// <summary>
        /// The whole list goes to the DAL in one call; this class neither checks it for null or
        /// empty nor splits it.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public int UpdateSetting(List<NCCQuiz.Entity.Setting> items)
        {
            // Returns the DAL's single int for the whole list.
            return SettingDAL.UpdateSetting(items);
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
            // Dispose stops the finalizer from running later for this instance.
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
            // The branch is empty, so disposal frees nothing.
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

        ~Setting()
        {
            // Do not re-create Dispose clean-up code here.
            // Call Dispose(false) to dispose of your own unmanaged resources.
            Dispose(false);
        }
        #endregion Disposable Pattern
    }
}
