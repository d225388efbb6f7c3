using System.Linq;
using DevExpress.Xpo;
using Xunit;

namespace ElectronicDocumentServer.DataAcceslayer.Tests
{
    public class PacTests : DatabaseTest
    {
        [Fact]
        public void PacIsFoundByItsInternalIdAndListedInTheCatalog()
        {
            using (UnitOfWork uow = new UnitOfWork())
            {
                new PacBo(uow) { Nombre = "Pac Uno", IdInterno = 1 };
                new PacBo(uow) { Nombre = "Pac Dos", IdInterno = 2, Email = "pac@dos.mx", SitioWeb = "dos.mx" };
                uow.CommitChanges();
            }
            Session session = new Session();
            Assert.Equal("Pac Dos", PacLite.Get(session, 2).Nombre);
            Assert.Equal(1, PacLite.Get(session, 1).IdInterno);
            // An internal id with no row returns null.
            Assert.Null(PacLite.Get(session, 3));
            PacCatalogo catalogo = new XPCollection<PacCatalogo>(session).Single(p => p.Nombre == "Pac Dos");
            // Contacto was never set, so the catalog reads it back as null and not as an empty
            // string.
            Assert.Equal(new[] { "pac@dos.mx", "dos.mx", null }, new[] { catalogo.Email, catalogo.SitioWeb, catalogo.Contacto });
        }
    }
}
