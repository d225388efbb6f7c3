using System;
using System.Linq;
using DevExpress.Xpo;
using Xunit;

namespace ElectronicDocumentServer.DataAcceslayer.Tests
{
    public class LogTests : DatabaseTest
    {
        [Fact]
        public void LogEntryIsFoundByItsCfdiWithItsPacStatusesAndFile()
        {
            using (UnitOfWork uow = new UnitOfWork())
            {
                // The PAC is committed first so PacLite.Get in the next unit of work finds it by
                // internal id 7.
                new PacBo(uow) { Nombre = "Pac Uno", IdInterno = 7 };
                uow.CommitChanges();
            }
            DateTime before = DateTime.Now;
            string id;
            using (UnitOfWork uow = new UnitOfWork())
            {
                // The raw enum values 3, 2, 4 and 5 are all different, so a column mapped to the
                // wrong property fails the comparisons below.
                BitacoraBO entry = new BitacoraBO(uow)
                {
                    IdCfdi = "CFDI-1",
                    Pac = PacLite.Get(uow, 7),
                    Status = (StatusBitacora)3,
                    Prioridad = (PriorityProcess)2,
                    StatusElectronicMail = (StatusElectronicMail)4,
                    StatusPrintedRepresentation = (StatusPrintedRepresentation)5,
                    Archivo = new byte[] { 1, 2, 3 },
                    NombreArchivo = "factura",
                };
                // Fecha and Hora are set at construction. Fecha is compared only by date, and Hora
                // must fall between the two clock readings.
                Assert.Equal(before.Date, entry.Fecha.Date);
                Assert.InRange(entry.Hora, before, DateTime.Now);
                id = entry.Id;
                uow.CommitChanges();
            }

            BitacoraBO found = BitacoraBO.GetByIdCfdi("CFDI-1");
            Assert.Equal(id, found.Id);
            Assert.Equal("Pac Uno", found.Pac.Nombre);
            Assert.Equal((StatusBitacora)3, found.Status);
            Assert.Equal((PriorityProcess)2, found.Prioridad);
            Assert.Equal((StatusElectronicMail)4, found.StatusElectronicMail);
            Assert.Equal((StatusPrintedRepresentation)5, found.StatusPrintedRepresentation);
            // The overload that takes an explicit unit of work must find the same committed row.
            Assert.Equal(id, BitacoraBO.GetByIdCfdi("CFDI-1", new UnitOfWork()).Id);

            // The catalog flattens the PAC to its name and the enums to their integer values.
            BitacoraCatalogo catalogo = BitacoraCatalogo.GetByCfdi("CFDI-1");
            Assert.Equal("Pac Uno", catalogo.Pac);
            Assert.Equal(3, catalogo.Status);
            Assert.Equal(2, catalogo.Prioridad);
            Assert.Equal(found.Hora, catalogo.Hora);

            BitacoraFileLite file = new XPCollection<BitacoraFileLite>(new UnitOfWork()).Single();
            Assert.Equal(new byte[] { 1, 2, 3 }, file.Archivo);
            Assert.Equal("factura", file.NombreArchivo);
            // TipoArchivo was never set on the entry, so Xml here is its default.
            Assert.Equal(TipoArchivo.Xml, file.TipoArchivo);
        }

        [Fact]
        public void UncommittedLogEntryIsNotFound()
        {
            using (UnitOfWork uow = new UnitOfWork())
            {
                new BitacoraBO(uow) { IdCfdi = "CFDI-2" };
                // Pending objects in the same unit of work are not returned by the lookup.
                Assert.Null(BitacoraBO.GetByIdCfdi("CFDI-2", uow));
            }
            // The unit of work was disposed without a commit, so nothing was written.
            Assert.Null(BitacoraBO.GetByIdCfdi("CFDI-2"));
            Assert.Null(BitacoraCatalogo.GetByCfdi("CFDI-2"));
        }
    }
}
