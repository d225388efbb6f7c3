using System;
using DevExpress.Xpo;
using DorraTix.Common;
using System.Runtime.CompilerServices;

namespace ElectronicDocumentServer.DataAcceslayer
{
    public class SignCfdi
    {
        private const string Certificado = "Firmar.Certificado";
        private const string LlavePrivada = "Firmar.LlavePrivada";
        private const string Contrasena = "Firmar.Password";

        private byte[] certificate;
        private Byte[] privateKey;
        private String password;

        public Byte[] Certificate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(Byte[]); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public Byte[] PrivateKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(Byte[]); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public String Password
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(String); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Save(Session session)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Load(XPCollection<ParametrosBo> data)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetByDefault(String value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private SignCfdi()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SignCfdi NewEntity()
        {
            return null;
        }
    }
}
