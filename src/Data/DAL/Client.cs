using System;
using System.IO;

namespace ElectronicDocumentServer.DataAcceslayer
{
    /// <summary>
    /// Configuracion del cliente: directorios por defecto bajo el directorio de la aplicacion
    /// </summary>
    internal sealed class Client
    {
        private static readonly Client defaultInstance = new Client();

        public static Client Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Directorio de los formatos de impresion
        /// </summary>
        public string DirectorioWF
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WF"); }
        }

        /// <summary>
        /// Directorio de las imagenes del codigo de barras bidimensional
        /// </summary>
        public string DirectorioImagenesCBB
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ImagenesCBB"); }
        }
    }
}
