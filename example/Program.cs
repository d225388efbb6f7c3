/*
 * Runs the library against the SQLite file given as the only argument, first creating that file
 * from schema.sql beside the executable if it does not exist. It then sets the XPO default data
 * layer, which must happen before any UnitOfWork or Session below is created because they use it.
 * After that it adds a PAC, a CFDI with a matching log entry and mail settings, reads each back,
 * and checks CfdiBO.IsThereAny for a known and an unknown UUID.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using ElectronicDocumentServer.DataAcceslayer;
using Microsoft.Data.Sqlite;

namespace Example
{
    /// <summary>
    /// A caller of the library: dotnet run --project example -- FILE (the SQLite database file).
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- FILE");
                return 1;
            }
            string file = args[0];
            if (!File.Exists(file))
            {
                // The schema runs only for a new file; an existing file is used as it is, and with
                // AutoCreateOption.None below XPO will not add missing tables.
                using (SqliteConnection connection = new SqliteConnection("Data Source=" + file))
                {
                    connection.Open();
                    SqliteCommand command = connection.CreateCommand();
                    command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql"));
                    command.ExecuteNonQuery();
                }
            }
            string connectionString = "XpoProvider=SQLite;Data Source=" + file;
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(connectionString, AutoCreateOption.None);

            // run is one more than the number of PACs already stored, so 2 stored PACs give run 3;
            // it names the new PAC, becomes its IdInterno and serves as the CFDI folio.
            int run = new XPCollection<PacBo>(new Session()).Count() + 1;
            using (UnitOfWork uow = new UnitOfWork())
            {
                new PacBo(uow) { Nombre = "PAC " + run, IdInterno = run };
                uow.CommitChanges();
            }
            string uuid = Guid.NewGuid().ToString();
            string idCfdi;
            using (UnitOfWork uow = new UnitOfWork())
            {
                CfdiBO cfdi = new CfdiBO(uow) { Uuid = uuid, Serie = "A", Folio = run, Pac = PacLite.Get(uow, run) };
                new BitacoraBO(uow) { IdCfdi = cfdi.Id, Uuid = uuid, Serie = "A", Folio = run, Pac = cfdi.Pac, Mensaje = "Timbrado" };
                // The Id is copied out so the CFDI can be found again after this unit of work is
                // disposed.
                idCfdi = cfdi.Id;
                uow.CommitChanges();
            }

            BitacoraBO entry = BitacoraBO.GetByIdCfdi(idCfdi);
            BitacoraCatalogo catalogo = BitacoraCatalogo.GetByCfdi(idCfdi);
            Console.WriteLine("Log entry: CFDI {0} folio {1}-{2}, received {3:yyyy-MM-dd HH:mm:ss}, PAC {4}, message {5}",
                entry.Uuid, entry.Serie, entry.Folio, entry.Hora, catalogo.Pac, catalogo.Mensaje);
            Console.WriteLine("Log entries in the database: {0}", new XPCollection<BitacoraCatalogo>(new Session()).Count());

            ElectronicMailInformation mail = new ElectronicMailInformation { Send = true, Host = "smtp.example.com", Port = 587, From = "cfdi@example.com" };
            mail.Save(new Session());
            ElectronicMailInformation loaded = new ElectronicMailInformation();
            loaded.Load(new XPCollection<ParametrosBo>(new Session()));
            Console.WriteLine("Mail settings: send {0}, host {1}:{2}, from {3}", loaded.Send, loaded.Host, loaded.Port, loaded.From);

            string folio;
            // The folio is printed only for the known UUID; for the unknown one it is filled but
            // never shown.
            Console.WriteLine("IsThereAny({0}): {1}, folio {2}", uuid, CfdiBO.IsThereAny(connectionString, uuid, out folio), folio);
            string unknown = Guid.NewGuid().ToString();
            Console.WriteLine("IsThereAny({0}): {1}", unknown, CfdiBO.IsThereAny(connectionString, unknown, out folio));
            XpoDefault.DataLayer.Dispose();
            return 0;
        }
    }
}
