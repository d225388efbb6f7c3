/*
 * Holds the three signing values (certificate bytes, private key bytes and password) and moves
 * them to and from ParametrosBo records under three fixed keys. Instances come only from
 * NewEntity. Load fills the fields from an already fetched XPCollection, and Save writes them back
 * through a Session under the same keys.
 */
using System;
using DevExpress.Xpo;
using DorraTix.Common;
using System.Runtime.CompilerServices;

namespace ElectronicDocumentServer.DataAcceslayer
{
    public class SignCfdi
    {
        /// <summary>
        /// These keys must match between Save and Load. Changing one orphans values that were
        /// stored earlier.
        /// </summary>
        private const string Certificado = "Firmar.Certificado";
        private const string LlavePrivada = "Firmar.LlavePrivada";
        private const string Contrasena = "Firmar.Password";

        private byte[] certificate;
        private Byte[] privateKey;
        private String password;

        /// <summary>
        /// The getter and setter hand back and store the same array reference, so changes made
        /// through it are visible to Save.
        /// </summary>
        public Byte[] Certificate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return certificate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { certificate = value; }
        }

        public Byte[] PrivateKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return privateKey; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { privateKey = value; }
        }

        public String Password
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return password; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { password = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Save(Session session)
        {
            // The two byte-array values go through Save and the password through SaveString, and
            // Load reads them back with LoadFile and LoadString to match.
            ParametrosBo.Save(session, Certificado, certificate);
            ParametrosBo.Save(session, LlavePrivada, privateKey);
            ParametrosBo.SaveString(session, Contrasena, password);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Load(XPCollection<ParametrosBo> data)
        {
            // null is passed as the fallback, so a key missing from data leaves the matching field
            // null.
            certificate = ParametrosBo.LoadFile(data, Certificado, null);
            privateKey = ParametrosBo.LoadFile(data, LlavePrivada, null);
            password = ParametrosBo.LoadString(data, Contrasena, null);
        }

        /// <summary>
        /// The body is empty, so the argument has no effect on any field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetByDefault(String value)
        {
        }

        /// <summary>
        /// Private, so callers must go through NewEntity.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private SignCfdi()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SignCfdi NewEntity()
        {
            return new SignCfdi();
        }
    }
}
