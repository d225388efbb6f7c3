using DevExpress.Xpo;
using System.IO;

namespace ElectronicDocumentServer.DataAcceslayer
{
    /// <summary>
    /// This is the shared base for directory readers. Its settings are stored as "Read_" rows in
    /// PARAMETROS.
    /// </summary>
    [NonPersistent]
    public abstract class ReadFile : XPLiteObject
    {
        public string DirectoryToWatch { get; set; }
        public int StandByTime { get; set; }
        public int Attempts { get; set; }
        /// <summary>
        /// Only subclasses and Load can change UseTable.
        /// </summary>
        public bool UseTable { get; protected set; } = true;
        public int ExecutionTime { get; set; }
        public bool UseTimer { get; set; } = true;
        public int TimerInterval { get; set; }
        public string ExecuteAfterProcess { get; set; }

        private string CreateDirectory(string directory)
        {
            // This succeeds when the directory already exists, and it throws on an invalid or
            // inaccessible path. FullName gives back an absolute path.
            return Directory.CreateDirectory(directory).FullName;
        }

        public void Save(Session session)
        {
            // A null directory falls back to the default. The normalized absolute path is written
            // back to the property before it is saved, and an exception here stops the save before
            // any row is written.
            DirectoryToWatch = CreateDirectory(DirectoryToWatch ?? @"C:\SAT");
            ParametrosBo.SaveString(session, "Read_DirectoryToWatch", DirectoryToWatch);
            ParametrosBo.SaveInt(session, "Read_StandByTime", StandByTime);
            ParametrosBo.SaveInt(session, "Read_Attempts", Attempts);
            ParametrosBo.SaveBool(session, "Read_UseTable", UseTable);
            ParametrosBo.SaveInt(session, "Read_ExecutionTime", ExecutionTime);
            ParametrosBo.SaveBool(session, "Read_UseTimer", UseTimer);
            ParametrosBo.SaveInt(session, "Read_TimerInterval", TimerInterval);
            ParametrosBo.SaveString(session, "Read_ExecuteAfterProcess", ExecuteAfterProcess);
        }


        public void Load(XPCollection<ParametrosBo> parameters)
        {
            DirectoryToWatch = ParametrosBo.LoadString(parameters, "Read_DirectoryToWatch", @"C:\SAT");
            StandByTime = ParametrosBo.LoadInt(parameters, "Read_StandByTime", 500);
            // The fallbacks here are Attempts 20 and ExecutionTime 500, while AfterConstruction
            // sets 30 and 0. A new object and one loaded from an empty table therefore differ.
            Attempts = ParametrosBo.LoadInt(parameters, "Read_Attempts", 20);
            UseTable = ParametrosBo.LoadBool(parameters, "Read_UseTable", true);
            ExecutionTime = ParametrosBo.LoadInt(parameters, "Read_ExecutionTime", 500);
            UseTimer = ParametrosBo.LoadBool(parameters, "Read_UseTimer", true);
            TimerInterval = ParametrosBo.LoadInt(parameters, "Read_TimerInterval", 60000);
            ExecuteAfterProcess = ParametrosBo.LoadString(parameters, "Read_ExecuteAfterProcess", null);
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            DirectoryToWatch = null;
            StandByTime = 500;
            Attempts = 30;
            UseTable = true;
            ExecutionTime = 0;
            UseTimer = true;
            TimerInterval = 60000;
            ExecuteAfterProcess = null;
        }

        public virtual void SetByDefault(string directory)
        {
            // This creates the directory on disk right away, not only when the object is saved.
            DirectoryToWatch = CreateDirectory(directory);
            //f -> directorio por defecto de conexion
        }

        protected ReadFile(Session session) : base(session) { }

        protected ReadFile() { }
    }
}
