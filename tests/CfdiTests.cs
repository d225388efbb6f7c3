using System.Linq;
using DevExpress.Xpo;
using Xunit;

namespace ElectronicDocumentServer.DataAcceslayer.Tests
{
    public class CfdiTests : DatabaseTest
    {
        [Fact]
        public void CfdiIsSavedWithItsReferencesAndReadThroughItsViews()
        {
            using (UnitOfWork uow = new UnitOfWork())
            {
                new EmisorBo(uow) { Nombre = "Emisor SA", Rfc = "EMI010101AAA" };
                new ReceptorBo(uow) { Nombre = "Receptor SA", Rfc = "REC010101AAA" };
                new MonedaBo(uow) { Nombre = "Dolar", Clave = "USD" };
                new PacBo(uow) { Nombre = "Pac Uno", IdInterno = 1 };
                // The referenced rows are committed in their own unit of work so that the next one
                // can read them back by collection, name and internal id.
                uow.CommitChanges();
            }
            using (UnitOfWork uow = new UnitOfWork())
            {
                CfdiBO cfdi = new CfdiBO(uow)
                {
                    Emisor = new XPCollection<EmisorLite>(uow).Single(),
                    Receptor = new XPCollection<ReceptorLite>(uow).Single(),
                    Moneda = MonedaLite.GetByName("Dolar", uow),
                    Pac = PacLite.Get(uow, 1),
                    Uuid = "UUID-1",
                    Serie = "A",
                    Folio = 15,
                    ImporteDocumento = 100m,
                    TipoCambio = 17.5m,
                    Status = (StatusCfdi)2,
                    Tipo = (CfdiType)1,
                    TipoImpresion = PrintedRepresentationType.Reducido,
                    Xml = new byte[] { 1 },
                    XmlFilename = "a.xml",
                    Impresion = new byte[] { 2 },
                    ImpresionFilename = "a.pdf",
                    CodigoBarrasBidimencional = new byte[] { 3 },
                    ImporteLetra = "cien",
                    CadenaOriginalPac = "||1||",
                };
                // The Id is asserted to be set as soon as the object is built, before any commit.
                Assert.NotNull(cfdi.Id);
                // 100 at an exchange rate of 17.5 gives 100 × 17.5 = 1750 in pesos.
                Assert.Equal(1750m, cfdi.ImportePesos);
                uow.CommitChanges();
            }

            string folio;
            // IsThereAny takes a connection string rather than a session, and returns the folio as
            // text, here "15".
            Assert.True(CfdiBO.IsThereAny(ConnectionString, "UUID-1", out folio));
            Assert.Equal("15", folio);
            Assert.False(CfdiBO.IsThereAny(ConnectionString, "UUID-2", out folio));
            // When no CFDI has the UUID, the folio comes back as an empty string rather than null.
            Assert.Equal(string.Empty, folio);

            Session session = new Session();
            CfdiBO saved = new XPCollection<CfdiBO>(session).Single();
            Assert.Equal("Emisor SA", saved.Emisor.Nombre);
            Assert.Equal("USD", saved.Moneda.Clave);
            Assert.Equal((CfdiType)1, saved.Tipo);
            CfdiCatalogo catalogo = new XPCollection<CfdiCatalogo>(session).Single();
            // The catalogue view gives the names of the referenced rows as text rather than the
            // objects themselves.
            Assert.Equal(new[] { "Emisor SA", "Receptor SA", "Dolar", "Pac Uno", "A" }, new[] { catalogo.Emisor, catalogo.Receptor, catalogo.Moneda, catalogo.Pac, catalogo.Serie });
            Assert.Equal(1750m, catalogo.ImportePesos);
            // The catalogue exposes Status as the plain number of the StatusCfdi value saved
            // above.
            Assert.Equal(2, catalogo.Status);
            Assert.Equal(15, catalogo.Folio);
            CfdiFileLite files = new XPCollection<CfdiFileLite>(session).Single();
            Assert.Equal(new byte[] { 1 }, files.Xml);
            Assert.Equal("a.pdf", files.ImpresionFileName);
            Assert.Equal(PrintedRepresentationType.Reducido, files.TipoImpresion);
            Assert.Equal("a.xml", new XPCollection<CfdiXmlFileLite>(session).Single().FileName);
            Assert.Equal(new byte[] { 2 }, new XPCollection<CfdiImpresionFileLite>(session).Single().Impresion);
            CfdiReportLite report = new XPCollection<CfdiReportLite>(session).Single();
            Assert.Equal(new byte[] { 3 }, report.CodigoBarrasBidimencional);
            Assert.Equal("||1||", report.CadenaOriginalPac);
        }
    }
}
