using System;
using DevExpress.Xpo;
using System.Runtime.CompilerServices;

namespace ElectronicDocumentServer.DataAcceslayer
{
    /// <summary>
    /// Represents the functionality for the parameter files
    /// </summary>
    [NonPersistent]
    public abstract class ParameterFile : XPLiteObject
    {
        #region Propiedades públicas

        /// <summary>
        /// These are plain fields, not persistent properties, so they are not stored by XPO. They
        /// start as false and null.
        /// </summary>
        private bool createFile;
        private bool saveToFile;
        private bool saveToDataBase;
        private String directoryToSave;

        /// <summary>
        /// Indica si debe crear el archivo
        /// </summary>
        public bool CreateFile
        {
            // Only holds the flag. Save and Load are where overrides act on it.
            get { return createFile; }
            set { createFile = value; }
        }

        /// <summary>
        /// Indica si debe grabar como archivo
        /// </summary>
        public bool SaveToFile
        {
            get { return saveToFile; }
            set { saveToFile = value; }
        }

        /// <summary>
        /// Indica si debe grabar en la base de datos
        /// </summary>
        public bool SaveToDataBase
        {
            get { return saveToDataBase; }
            set { saveToDataBase = value; }
        }

        /// <summary>
        /// Indica el directorio donde se debe grabar el archivo
        /// </summary>
        public String DirectoryToSave
        {
            // Null until assigned, and not validated or created here.
            get { return directoryToSave; }
            set { directoryToSave = value; }
        }

        #endregion

        /// <summary>
        /// Saves the parameters to the session passed
        /// </summary>
        /// <param name="mySession"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void Save(Session mySession)
        {
        }

        /// <summary>
        /// Loads the parameters to the object
        /// </summary>
        /// <param name="Collection"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void Load(XPCollection<ParametrosBo> Collection)
        {
        }

        #region Eventos Implementados

        /// <summary>
        /// Setea valores por defecto
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction()
        {
        }

        #endregion
    }
}
