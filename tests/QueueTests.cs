using System;
using System.Linq;
using DevExpress.Xpo;
using Xunit;

namespace ElectronicDocumentServer.DataAcceslayer.Tests
{
    public class QueueTests : DatabaseTest
    {
        [Fact]
        public void QueuedProcessHasItsDefaultsAndIsReadThroughItsViews()
        {
            DateTime before = DateTime.Now;
            using (UnitOfWork uow = new UnitOfWork())
            {
                // Prioridad, TipoArchivo and Fecha are left unset so the defaults assigned at
                // construction can be checked.
                ProcesoBo proceso = new ProcesoBo(uow) { Serie = "B", Folio = 9, NombreArchivo = "b.xml", Archivo = new byte[] { 4, 5 } };
                Assert.Equal(PriorityProcess.Normal, proceso.Prioridad);
                Assert.Equal(TipoArchivo.Xml, proceso.TipoArchivo);
                Assert.InRange(proceso.Fecha, before, DateTime.Now);
                uow.CommitChanges();
            }
            Session session = new Session();
            ProcesoCatalogo catalogo = new XPCollection<ProcesoCatalogo>(session).Single();
            Assert.Equal("B", catalogo.Serie);
            Assert.Equal(9, catalogo.Folio);
            // The view exposes Prioridad as a byte, so the enum is cast for the comparison.
            Assert.Equal((byte)PriorityProcess.Normal, catalogo.Prioridad);
            Assert.InRange(catalogo.Hora, before, DateTime.Now);
            // FechaDocumento is nullable and stays null when it is not set.
            Assert.Null(catalogo.FechaDocumento);
            ProcesoFileLite file = new XPCollection<ProcesoFileLite>(session).Single();
            Assert.Equal(new byte[] { 4, 5 }, file.Archivo);
            Assert.Equal(TipoArchivo.Xml, file.TipoArchivo);
            Assert.Equal("b.xml", file.NombreArchivo);
        }
    }
}
