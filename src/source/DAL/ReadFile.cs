/*
 * Settings for a folder watcher: the directory to watch, waits, retries, timer use and a command
 * to run afterwards. Save and Load map each property to a ParametrosBo row named
 * "<Property>.<runtime type name>", so each subclass such as FileCancel keeps its own values.
 * Strings are stored as UTF-16, and numbers and flags go through BitConverter, matching
 * ParametrosBo's LoadString, LoadInt and LoadBool.
 */
using DevExpress.Xpo;
using System;
using System.Text;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [NonPersistent]
    public abstract class ReadFile : XPLiteObject
    {
        public string DirectoryToWatch { get; set; }
        public int StandByTime { get; set; }
        public int Attempts { get; set; }
        /// <summary>
        /// Starts as true and has a private setter, so code outside this class can change it only
        /// through Load.
        /// </summary>
        public bool UseTable { get; private set; } = true;
        public int ExecutionTime { get; set; }
        public bool UseTimer { get; set; }
        public int TimerInterval { get; set; }
        public string ExecuteAfterProcess { get; set; }

        /// <summary>
        /// Compares the text after the last dot, in lower case, with the known list. Example:
        /// "A.B.XML" gives ".xml", while "data.txt" or a name with no dot gives "".
        /// </summary>
        private string GetKnownExtension(string fileName)
        {
            var extensions = new string[] { ".xml", ".sda", ".ack", ".dat", ".ack2" };
            var pieces = fileName.Split('.');
            var index = Array.IndexOf(extensions, '.' + pieces[pieces.Length - 1].ToLower());
            return (index > -1 ? extensions[index] : "");
        }

        public void Save(Session f)
        {
            // Null strings are saved as "", which Load later returns in place of the caller's
            // value.
            ParametrosBo.Save(f, $"DirectoryToWatch.{this.GetType().Name}", Encoding.Unicode.GetBytes(this.DirectoryToWatch ?? "" ));
            ParametrosBo.Save(f, $"StandByTime.{this.GetType().Name}", BitConverter.GetBytes(this.StandByTime));
            ParametrosBo.Save(f, $"Attempts.{this.GetType().Name}", BitConverter.GetBytes(this.Attempts));
            ParametrosBo.Save(f, $"UseTable.{this.GetType().Name}", BitConverter.GetBytes(this.UseTable));
            ParametrosBo.Save(f, $"ExecutionTime.{this.GetType().Name}", BitConverter.GetBytes(this.ExecutionTime));
            ParametrosBo.Save(f, $"UseTimer.{this.GetType().Name}", BitConverter.GetBytes(this.UseTimer));
            ParametrosBo.Save(f, $"TimerInterval.{this.GetType().Name}", BitConverter.GetBytes(this.TimerInterval));
            ParametrosBo.Save(f, $"ExecuteAfterProcess.{this.GetType().Name}", Encoding.Unicode.GetBytes(this.ExecuteAfterProcess ?? ""));
        }
        /// <summary>
        /// Each property passes its current value as the fallback, so a missing row or null data
        /// leaves that property unchanged.
        /// </summary>
        public void Load(XPCollection<ParametrosBo> f)
        {
            this.DirectoryToWatch = ParametrosBo.LoadString(f, $"DirectoryToWatch.{this.GetType().Name}",this.DirectoryToWatch);
            this.StandByTime = ParametrosBo.LoadInt(f, $"StandByTime.{this.GetType().Name}", this.StandByTime);
            this.Attempts = ParametrosBo.LoadInt(f, $"Attempts.{this.GetType().Name}", this.Attempts);
            this.UseTable = ParametrosBo.LoadBool(f, $"UseTable.{this.GetType().Name}", this.UseTable);
            this.ExecutionTime = ParametrosBo.LoadInt(f, $"ExecutionTime.{this.GetType().Name}", this.ExecutionTime);
            this.UseTimer = ParametrosBo.LoadBool(f, $"UseTimer.{this.GetType().Name}", this.UseTimer);
            this.TimerInterval = ParametrosBo.LoadInt(f, $"TimerInterval.{this.GetType().Name}", this.TimerInterval);
            this.ExecuteAfterProcess = ParametrosBo.LoadString(f, $"ExecuteAfterProcess.{this.GetType().Name}",this.ExecuteAfterProcess);
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Sets the watch directory to empty and sets StandByTime 5, Attempts 10, ExecutionTime 5
        /// and TimerInterval 3600; UseTable, UseTimer and ExecuteAfterProcess keep their current
        /// values.
        /// </summary>
        public virtual void SetByDefault(string f)
        {
            DirectoryToWatch = "";
            StandByTime = 5;
            Attempts = 10;
            ExecutionTime = 5;
            TimerInterval = 3600;
        }
    }
}
