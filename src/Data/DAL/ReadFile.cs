using DevExpress.Xpo;
using System.IO;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [NonPersistent]
    public abstract class ReadFile : XPLiteObject
    {
        public string DirectoryToWatch { get; set; }
        public int StandByTime { get; set; }
        public int Attempts { get; set; }
        public bool UseTable { get; protected set; } = true;
        public int ExecutionTime { get; set; }
        public bool UseTimer { get; set; } = true;
        public int TimerInterval { get; set; }
        public string ExecuteAfterProcess { get; set; }

        private string CreateDirectory(string directory)
        {
            return Directory.CreateDirectory(directory).FullName;
        }

        public void Save(Session f)
        {
            DirectoryToWatch = CreateDirectory(DirectoryToWatch ?? @"C:\SAT");
            ParametrosBo.SaveString(f, "Read_DirectoryToWatch", DirectoryToWatch);
            ParametrosBo.SaveInt(f, "Read_StandByTime", StandByTime);
            ParametrosBo.SaveInt(f, "Read_Attempts", Attempts);
            ParametrosBo.SaveBool(f, "Read_UseTable", UseTable);
            ParametrosBo.SaveInt(f, "Read_ExecutionTime", ExecutionTime);
            ParametrosBo.SaveBool(f, "Read_UseTimer", UseTimer);
            ParametrosBo.SaveInt(f, "Read_TimerInterval", TimerInterval);
            ParametrosBo.SaveString(f, "Read_ExecuteAfterProcess", ExecuteAfterProcess);
        }


        public void Load(XPCollection<ParametrosBo> f)
        {
            DirectoryToWatch = ParametrosBo.LoadString(f, "Read_DirectoryToWatch", @"C:\SAT");
            StandByTime = ParametrosBo.LoadInt(f, "Read_StandByTime", 500);
            Attempts = ParametrosBo.LoadInt(f, "Read_Attempts", 20);
            UseTable = ParametrosBo.LoadBool(f, "Read_UseTable", true);
            ExecutionTime = ParametrosBo.LoadInt(f, "Read_ExecutionTime", 500);
            UseTimer = ParametrosBo.LoadBool(f, "Read_UseTimer", true);
            TimerInterval = ParametrosBo.LoadInt(f, "Read_TimerInterval", 60000);
            ExecuteAfterProcess = ParametrosBo.LoadString(f, "Read_ExecuteAfterProcess", null);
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

        public virtual void SetByDefault(string f)
        {
            DirectoryToWatch = CreateDirectory(f);
            //f -> directorio por defecto de conexion
        }

        protected ReadFile(Session f) : base(f) { }

        protected ReadFile() { }
    }
}
