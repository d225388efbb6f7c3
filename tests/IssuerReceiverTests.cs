using System.Linq;
using DevExpress.Xpo;
using Xunit;

namespace ElectronicDocumentServer.DataAcceslayer.Tests
{
    public class IssuerReceiverTests : DatabaseTest
    {
        [Fact]
        public void IssuerIsFoundByKeyAndBothCatalogsReadNameAndRfc()
        {
            string id;
            using (UnitOfWork uow = new UnitOfWork())
            {
                // Id is read before the commit. The lookup below relies on it being assigned at
                // construction and kept when saved.
                id = new EmisorBo(uow) { Nombre = "Emisor SA", Rfc = "EMI010101AAA" }.Id;
                new EmisorBo(uow) { Nombre = "Otro SA", Rfc = "OTR010101AAA" };
                new ReceptorBo(uow) { Nombre = "Receptor SA", Rfc = "REC010101AAA" };
                uow.CommitChanges();
            }
            Session session = new Session();
            EmisorLite emisor = EmisorLite.Get(id, session);
            Assert.Equal("Emisor SA", emisor.Nombre);
            Assert.Equal("EMI010101AAA", emisor.Rfc);
            // A key with no row returns null.
            Assert.Null(EmisorLite.Get("nadie", session));
            // The catalogs name the tax id RFC, while EmisorLite uses Rfc.
            Assert.Equal("OTR010101AAA", new XPCollection<EmisorCatalogo>(session).Single(e => e.Nombre == "Otro SA").RFC);
            ReceptorCatalogo receptor = new XPCollection<ReceptorCatalogo>(session).Single();
            Assert.Equal(new[] { "Receptor SA", "REC010101AAA" }, new[] { receptor.Nombre, receptor.RFC });
        }
    }
}
