using DevExpress.Xpo;
using Xunit;

namespace ElectronicDocumentServer.DataAcceslayer.Tests
{
    public class ParametersTests : DatabaseTest
    {
        [Fact]
        public void TypedParametersLoadBackWhatWasSaved()
        {
            using (UnitOfWork uow = new UnitOfWork())
            {
                ParametrosBo.SaveString(uow, "Cadena", "valor");
                ParametrosBo.SaveBool(uow, "Booleano", true);
                ParametrosBo.SaveInt(uow, "Entero", 42);
                ParametrosBo.Save(uow, "Archivo", new byte[] { 9, 8, 7 });
                uow.CommitChanges();
            }
            XPCollection<ParametrosBo> parameters = new XPCollection<ParametrosBo>(new Session());
            Assert.Equal("valor", ParametrosBo.LoadString(parameters, "Cadena", null));
            Assert.True(ParametrosBo.LoadBool(parameters, "Booleano", false));
            Assert.Equal(42, ParametrosBo.LoadInt(parameters, "Entero", 0));
            Assert.Equal(new byte[] { 9, 8, 7 }, ParametrosBo.LoadFile(parameters, "Archivo", null));
            // A name that was never saved returns the default the caller passes in.
            Assert.Equal("defecto", ParametrosBo.LoadString(parameters, "Nunca", "defecto"));
        }

        [Fact]
        public void SavingANameAgainReplacesItsValueInTheSameSession()
        {
            using (UnitOfWork uow = new UnitOfWork())
            {
                // Saving the same name twice in one unit of work replaces the value instead of
                // adding a second row.
                ParametrosBo.SaveInt(uow, "Entero", 1);
                ParametrosBo.SaveInt(uow, "Entero", 2);
                uow.CommitChanges();
            }
            Session session = new Session();
            // Through a plain Session the save is visible to another session without any commit.
            // It updates the existing row.
            ParametrosBo.SaveInt(session, "Entero", 3);
            XPCollection<ParametrosBo> parameters = new XPCollection<ParametrosBo>(new Session());
            // A single row remains, because the name is the key for both kinds of save.
            Assert.Single(parameters);
            Assert.Equal(3, ParametrosBo.LoadInt(parameters, "Entero", 0));
        }

        [Fact]
        public void AValueOfAnotherTypeUnderTheSameNameIsNotLoaded()
        {
            Session session = new Session();
            ParametrosBo.SaveInt(session, "Nombre", 5);
            XPCollection<ParametrosBo> parameters = new XPCollection<ParametrosBo>(new Session());
            // Values are kept per type. An int saved under "Nombre" is not returned by LoadString
            // or LoadBool, which fall back to their defaults.
            Assert.Equal("defecto", ParametrosBo.LoadString(parameters, "Nombre", "defecto"));
            Assert.False(ParametrosBo.LoadBool(parameters, "Nombre", false));
            Assert.Equal(5, ParametrosBo.LoadInt(parameters, "Nombre", 0));
        }
    }
}
