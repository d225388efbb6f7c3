using System;
using System.IO;
using DevExpress.Xpo;
using DorraTix.ElectronicDocumentLibrary.BarCode;
using Xunit;

namespace ElectronicDocumentServer.DataAcceslayer.Tests
{
    public class SettingsTests : DatabaseTest
    {
        /// <summary>
        /// Each call opens a new Session, so Load reads what Save stored and not objects cached in
        /// an earlier session.
        /// </summary>
        static XPCollection<ParametrosBo> Parameters()
        {
            return new XPCollection<ParametrosBo>(new Session());
        }

        [Fact]
        public void ReaderSettingsHaveTheirDefaultsAndLoadBackWhatWasSaved()
        {
            FileIntegration integration = new FileIntegration();
            Assert.False(integration.UseTimer);
            Assert.True(integration.UseTable);
            Assert.Equal(30, integration.Attempts);
            // With no "Print_Identify" row stored, a new FileCancel starts with this path.
            Assert.Equal(@"C:\SAT_X\Print\Print.exe", new FileCancel().ExecuteAfterProcess);

            string directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            integration.DirectoryToWatch = directory;
            integration.Attempts = 3;
            integration.TimerInterval = 1000;
            integration.ExecuteAfterProcess = "despues.exe";
            integration.Save(new Session());
            Assert.True(Directory.Exists(directory));
            Directory.Delete(directory);

            FileIntegration loaded = new FileIntegration();
            loaded.Load(Parameters());
            Assert.Equal(directory, loaded.DirectoryToWatch);
            Assert.Equal(3, loaded.Attempts);
            Assert.Equal(1000, loaded.TimerInterval);
            // UseTimer was never set, so it loads back false even though TimerInterval was saved.
            Assert.False(loaded.UseTimer);
            Assert.Equal("despues.exe", loaded.ExecuteAfterProcess);

            // FileCancel reads "Print_Identify" when it is constructed, so a new instance picks up
            // the saved path.
            ParametrosBo.SaveString(new Session(), "Print_Identify", "imprimir.exe");
            Assert.Equal("imprimir.exe", new FileCancel().ExecuteAfterProcess);

            // The default data layer is cleared while constructing, so the value can only come
            // from the session passed in. It is restored before the assertion and before Dispose,
            // which disposes XpoDefault.DataLayer.
            IDataLayer layer = XpoDefault.DataLayer;
            XpoDefault.DataLayer = null;
            FileCancel inSession = new FileCancel(new Session(layer));
            XpoDefault.DataLayer = layer;
            Assert.Equal("imprimir.exe", inSession.ExecuteAfterProcess);
        }

        [Fact]
        public void LoadFallsBackToItsDefaultsWhenNothingWasSaved()
        {
            FileCancel cancel = new FileCancel();
            cancel.Load(Parameters());
            // Defaults apply when nothing was saved. FileCancel uses 20 attempts, where
            // FileIntegration uses 30.
            Assert.Equal(@"C:\SAT", cancel.DirectoryToWatch);
            Assert.Equal(20, cancel.Attempts);
            Assert.True(cancel.UseTimer);
            // Load with no stored row sets ExecuteAfterProcess to null, replacing the path seen at
            // construction.
            Assert.Null(cancel.ExecuteAfterProcess);

            ElectronicMailInformation mail = new ElectronicMailInformation();
            mail.Load(Parameters());
            Assert.Equal(443, mail.Port);
            Assert.Equal("Resultados de envío de comprobantes", mail.Subject);
        }

        [Fact]
        public void OutputSettingsHaveTheirDefaultsAndLoadBackWhatWasSaved()
        {
            XmlRepresentation xml = new XmlRepresentation();
            Assert.True(xml.CreateFile);
            // After SetByDefault, the loaded object has SaveToDataBase true and DirectoryToSave
            // "xml". Only CreateFile is changed afterwards.
            xml.SetByDefault("xml");
            xml.CreateFile = false;
            xml.Save(new Session());
            XmlRepresentation xmlLoaded = new XmlRepresentation();
            xmlLoaded.Load(Parameters());
            Assert.False(xmlLoaded.CreateFile);
            Assert.True(xmlLoaded.SaveToDataBase);
            Assert.Equal("xml", xmlLoaded.DirectoryToSave);

            PrintedRepresentation printed = new PrintedRepresentation();
            // The format paths are built from AppContext.BaseDirectory, so their values depend on
            // where the tests run.
            Assert.Equal(Path.Combine(AppContext.BaseDirectory, "WF", "Format.frx"), printed.FormatFile);
            Assert.Equal(Path.Combine(AppContext.BaseDirectory, "WF", "Constancia.frx"), printed.FormatConstancia);
            Assert.Equal(PrintedRepresentationType.Detallado, printed.Type);
            printed.FormatFile = "factura.frx";
            printed.Type = PrintedRepresentationType.Reducido;
            printed.JoinSeries = true;
            printed.ReduceSize = false;
            printed.SaveToFile = false;
            printed.Save(new Session());
            PrintedRepresentation printedLoaded = new PrintedRepresentation();
            // This is checked before Load: a new instance already returns the saved "factura.frx",
            // so the constructor reads the stored value.
            Assert.Equal("factura.frx", printedLoaded.FormatFile);
            printedLoaded.Load(Parameters());
            Assert.Equal(PrintedRepresentationType.Reducido, printedLoaded.Type);
            Assert.True(printedLoaded.JoinSeries);
            Assert.False(printedLoaded.ReduceSize);
            Assert.False(printedLoaded.SaveToFile);

            BarCode barCode = new BarCode();
            Assert.Equal(Path.Combine(AppContext.BaseDirectory, "ImagenesCBB"), barCode.DirectoryToSave);
            Assert.Equal(ImageFormat.Jpg, barCode.Type);
            barCode.Type = ImageFormat.Png;
            barCode.Size = 250;
            barCode.Save(new Session());
            Session session = new Session();
            BarCode barCodeLoaded = new BarCode(session);
            // BarCode(Session) keeps the session it was given. Load still reads from the
            // collection passed to it.
            Assert.Same(session, barCodeLoaded.Session);
            barCodeLoaded.Load(Parameters());
            Assert.Equal(ImageFormat.Png, barCodeLoaded.Type);
            Assert.Equal(250, barCodeLoaded.Size);
            // DirectoryToSave was not changed, so the default built from AppContext.BaseDirectory
            // is what round-trips.
            Assert.Equal(barCode.DirectoryToSave, barCodeLoaded.DirectoryToSave);
        }

        [Fact]
        public void MailSettingsLoadBackWhatWasSaved()
        {
            ElectronicMailInformation mail = new ElectronicMailInformation();
            Assert.Equal("Resultados de envío de comprobantes", mail.Subject);
            mail.Send = true;
            mail.Host = "smtp.local";
            mail.Port = 587;
            mail.User = "usuario";
            mail.From = "envios@local";
            // Subject and Message are saved as null. Message then loads back as its default text.
            mail.Subject = null;
            mail.Message = null;
            mail.Save(new Session());
            ElectronicMailInformation loaded = new ElectronicMailInformation();
            loaded.Load(Parameters());
            Assert.True(loaded.Send);
            Assert.Equal(new[] { "smtp.local", "usuario", "envios@local" }, new[] { loaded.Host, loaded.User, loaded.From });
            Assert.Equal(587, loaded.Port);
            Assert.Equal("El proceso de envío de documentos es:", loaded.Message);
        }

        [Fact]
        public void PacAccountSettingsLoadBackWhatWasSaved()
        {
            PacInformation pac = new PacInformation();
            Assert.Null(pac.UserCode);
            pac.UserCode = "codigo";
            pac.Subsidiary = 4;
            pac.Tipo = 2;
            pac.PaxPassword = "secreto";
            pac.Save(new Session());
            PacInformation loaded = new PacInformation();
            loaded.Load(Parameters());
            Assert.Equal("codigo", loaded.UserCode);
            Assert.Equal(4, loaded.Subsidiary);
            Assert.Equal(2, loaded.Tipo);
            Assert.Equal("secreto", loaded.PaxPassword);
            // Identificador was never set and loads back as null.
            Assert.Null(loaded.Identificador);
        }

        [Fact]
        public void IntegrationApplicationAndOtherSettingsLoadBackWhatWasSaved()
        {
            IntegrationInformation integration = new IntegrationInformation();
            Assert.Equal("&", integration.DataFormatSeparator);
            Assert.Equal("3.3", integration.GetVersionCfdi());
            integration.DataFormatSeparator = "|";
            integration.PlaceOfIssue = "44100";
            integration.WorkingInTestMode = true;
            integration.SendToSoriana = true;
            integration.Save(new Session());
            IntegrationInformation integrationLoaded = new IntegrationInformation();
            integrationLoaded.Load(Parameters());
            Assert.Equal("|", integrationLoaded.DataFormatSeparator);
            Assert.Equal("44100", integrationLoaded.PlaceOfIssue);
            Assert.True(integrationLoaded.WorkingInTestMode);
            Assert.True(integrationLoaded.SendToSoriana);
            // HasOptionalData and DocumentDateType were not set, so they load back with their
            // defaults.
            Assert.False(integrationLoaded.HasOptionalData);
            Assert.Equal(DocumentDateType.FechaDelSistema, integrationLoaded.DocumentDateType);

            ApplicationInformation application = new ApplicationInformation();
            // DataBaseVersion defaults to an empty string, not null.
            Assert.Equal(string.Empty, application.DataBaseVersion);
            application.DataBaseVersion = "2024.07";
            application.NewInstallation = true;
            application.Save(new Session());
            ApplicationInformation applicationLoaded = new ApplicationInformation();
            applicationLoaded.Load(Parameters());
            Assert.Equal("2024.07", applicationLoaded.DataBaseVersion);
            Assert.True(applicationLoaded.NewInstallation);

            OtherInformation other = new OtherInformation();
            Assert.False(other.CaptureCfdiForm);
            other.CaptureCfdiForm = true;
            other.Save(new Session());
            OtherInformation otherLoaded = new OtherInformation();
            otherLoaded.Load(Parameters());
            Assert.True(otherLoaded.CaptureCfdiForm);
        }

        [Fact]
        public void SigningCredentialsLoadBackWhatWasSaved()
        {
            SignCfdi sign = SignCfdi.NewEntity();
            sign.Certificate = new byte[] { 1, 2 };
            sign.PrivateKey = new byte[] { 3, 4 };
            sign.Password = "clave";
            sign.Save(new Session());
            SignCfdi loaded = SignCfdi.NewEntity();
            loaded.Load(Parameters());
            // Certificate and key are stored as byte arrays and compared by content.
            Assert.Equal(new byte[] { 1, 2 }, loaded.Certificate);
            Assert.Equal(new byte[] { 3, 4 }, loaded.PrivateKey);
            Assert.Equal("clave", loaded.Password);
        }
    }
}
