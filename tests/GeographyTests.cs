using System.Linq;
using DevExpress.Xpo;
using Xunit;

namespace ElectronicDocumentServer.DataAcceslayer.Tests
{
    public class GeographyTests : DatabaseTest
    {
        [Fact]
        public void CountryStateAndCityAreJoinedInCollectionsAndViews()
        {
            using (UnitOfWork uow = new UnitOfWork())
            {
                PaisBo pais = new PaisBo(uow) { Nombre = "Mexico" };
                EstadoBo estado = new EstadoBo(uow) { Nombre = "Jalisco", Pais = pais };
                new EstadoBo(uow) { Nombre = "Texas" };
                new CiudadBo(uow) { Nombre = "Guadalajara", Estado = estado };
                uow.CommitChanges();
            }
            // A second unit of work reloads from the database, so the collections and
            // back-references come from the mapping and not from the objects created above.
            using (UnitOfWork uow = new UnitOfWork())
            {
                PaisBo pais = new XPCollection<PaisBo>(uow).Single();
                EstadoBo estado = Assert.Single(pais.Estados);
                // Within one session the same row maps to the same instance.
                Assert.Same(pais, estado.Pais);
                Assert.Equal("Guadalajara", Assert.Single(estado.Ciudades).Nombre);

                CiudadCatalogo catalogo = new XPCollection<CiudadCatalogo>(uow).Single();
                Assert.Equal(new[] { "Guadalajara", "Jalisco", "Mexico" }, new[] { catalogo.Nombre, catalogo.NombreEstado, catalogo.NombrePais });
                CiudadLite lite = new XPCollection<CiudadLite>(uow).Single();
                Assert.Equal(new[] { "Guadalajara", "Jalisco", "Mexico" }, new[] { lite.Nombre, lite.NombreEstado, lite.NombrePais });
                Assert.Equal("Mexico", new XPCollection<EstadoLite>(uow).Single(e => e.Nombre == "Jalisco").NombrePais);
                Assert.Null(new XPCollection<EstadoCatalogo>(uow).Single(e => e.Nombre == "Texas").NombrePais);
                Assert.Equal("Mexico", new XPCollection<PaisCatalogo>(uow).Single().Nombre);
                Assert.Equal("Mexico", new XPCollection<PaisLite>(uow).Single().Nombre);
            }
        }
    }
}
