/*
 * Base for settings that decide whether output is created, written to a directory or stored in the
 * database. Save and Load keep the four properties as ParametrosBo rows keyed by the bare property
 * names, so all subclasses share the same rows.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using System;
using System.Reflection.Emit;
using System.Text;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [NonPersistent]
    public abstract class ParameterFile : XPLiteObject
    {
        /// <summary>
        /// The three flags start as true, and Load also falls back to true when a row is missing or
        /// has no data.
        /// </summary>
        public bool CreateFile { get; set; } = true;
        public bool SaveToFile { get; set; } = true;
        public bool SaveToDataBase { get; set; } = true;
        public string DirectoryToSave { get; set; }

        public virtual void Save(Session session)
        {
            ParametrosBo.SaveBool(session, nameof(CreateFile), this.CreateFile);
            ParametrosBo.SaveBool(session, nameof(SaveToFile), this.SaveToFile);
            ParametrosBo.SaveBool(session, nameof(SaveToDataBase), this.SaveToDataBase);
            // A null directory is stored as an empty string, so a later Load gives "" rather than
            // keeping the current value.
            ParametrosBo.SaveString(session, nameof(DirectoryToSave), this.DirectoryToSave ?? "");
        }

        public virtual void Load(XPCollection<ParametrosBo> parameters)
        {
            this.CreateFile = ParametrosBo.LoadBool(parameters, nameof(CreateFile), true);
            this.SaveToFile = ParametrosBo.LoadBool(parameters, nameof(SaveToFile), true);
            this.SaveToDataBase = ParametrosBo.LoadBool(parameters, nameof(SaveToDataBase), true);
            // When no row exists, the directory keeps its current value instead of taking a fixed
            // default.
            this.DirectoryToSave = ParametrosBo.LoadString(parameters, nameof(DirectoryToSave), this.DirectoryToSave);
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// Adds a backslash only when the last character is not one, so "C:\out" becomes "C:\out\";
        /// it expects a non-empty path.
        /// </summary>
        private string AddFinalBackslash(string path)
        {
            if (path[path.Length - 1] != '\\')
                return path + '\\';
            else
                return path;
        }

        protected ParameterFile(Session session) : base(session) { }

        protected ParameterFile() { }
    }
}
