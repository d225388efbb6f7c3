using System.Linq;
using DevExpress.Xpo;
using Xunit;

namespace ElectronicDocumentServer.DataAcceslayer.Tests
{
    public class CurrencyTests : DatabaseTest
    {
        [Fact]
        public void CurrenciesAreFoundByNameAndDefaultAndListedInTheCatalog()
        {
            // Rows are committed through a UnitOfWork, so the Session opened afterwards reads them
            // from the database.
            using (UnitOfWork uow = new UnitOfWork())
            {
                new MonedaBo(uow) { Nombre = "Dolar", NombreCorto = "Dolar US", Clave = "USD", Referencia = "D" };
                new MonedaBo(uow) { Nombre = "Peso", NombreCorto = "Peso MX", Clave = "MXN", Referencia = "P", PorDefecto = true };
                uow.CommitChanges();
            }
            Session session = new Session();
            MonedaLite dolar = MonedaLite.GetByName("Dolar", session);
            Assert.Equal("USD", dolar.Clave);
            Assert.False(dolar.PorDefecto);
            Assert.Equal("Peso", MonedaLite.GetDefault(session).Nombre);
            // A name with no row returns null instead of throwing.
            Assert.Null(MonedaLite.GetByName("Euro", session));
            MonedaCatalogo peso = new XPCollection<MonedaCatalogo>(session).Single(m => m.Clave == "MXN");
            Assert.Equal(new[] { "Peso", "Peso MX", "P" }, new[] { peso.Nombre, peso.NombreCorto, peso.Referencia });
        }

        [Fact]
        public void InternalNameDropsSpacesDotsAndDashes()
        {
            // Spaces, dots and dashes are all removed, so "Dolar U.S. - Americano" becomes
            // "DolarUSAmericano". A null name gives null.
            Assert.Equal("DolarUSAmericano", MonedaBo.CalculateInternalName("Dolar U.S. - Americano"));
            Assert.Null(MonedaBo.CalculateInternalName(null));
        }
    }
}
