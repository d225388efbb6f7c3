/*
 * A non-persistent XPO object for an e-mail (Para, ConCopia, Asunto, Mensaje and an attachment
 * type) that takes part in DevExpress error display through IDXDataErrorInfo. Each field has a
 * matching property-name constant, a display text and, for the text fields, a maximum length. In
 * the shown code, the four string getters return null and their setters discard the value.
 * TipoCorreoAdjunto returns its default value, and the validation hooks add no errors.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using ElectronicDocumentServer.DataAcceslayer.Common.Entity;
using ElectronicDocumentServer.Common.Facturacion;
using DorraTix.Shared;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Runtime.CompilerServices;

namespace ElectronicDocumentServer.DataAcceslayer
{
    /// <summary>
    /// NonPersistent keeps XPO from mapping this class to a table.
    /// </summary>
    [NonPersistent]
    public sealed class Mail : XPObject, IDXDataErrorInfo
    {
        /// <summary>
        /// Format templates: {0} takes a field name, and the length message takes two further
        /// arguments in {1} and {2}.
        /// </summary>
        private const string EmptyFieldMessage = "El campo {0} no puede ser vacío.";
        private const string LengthFieldMessage = "El campo {0} no es válido, contiene más caracteres de los permitidos ({1} - {2})";
        private const string ValidFieldMessage = "El campo {0} no es válido.";

        /// <summary>
        /// Each field has a Property* name to match against GetPropertyError's propertyName, a
        /// Text* label for messages, and a Length* limit. Para and Para share the same string for
        /// property and label.
        /// </summary>
        public const string PropertyPara = "Para";
        public const string TextPara = "Para";
        public const Int32 LengthPara = 300;

        public const string PropertyConCopia = "ConCopia";
        public const string TextConCopia = "Con copia";
        public const Int32 LengthConCopia = 300;

        public const string PropertyAsunto = "Asunto";
        public const string TextAsunto = "Asunto";
        public const Int32 LengthAsunto = 300;

        public const string PropertyMensaje = "Mensaje";
        public const string TextMensaje = "Mensaje";
        public const Int32 LengthMensaje = 1000;

        /// <summary>
        /// The property name here differs from the label: "TipoCorreoAdjunto" versus "Adjunto".
        /// </summary>
        public const string PropertyAdjunto = "TipoCorreoAdjunto";
        public const string TextAdjunto = "Adjunto";

        private string para;
        private string conCopia;
        private string asunto;
        private string mensaje;
        private AttachedMail tipoCorreoAdjunto;
        private Dictionary<AttachedMail, string> catalogoTipoCorreoAdjunto;
        private readonly char[] mailSeparator;
        private readonly Validation validation;

        /// <summary>
        /// In the shown code the getter returns null and the setter ignores its value. The same
        /// holds for ConCopia, Asunto and Mensaje.
        /// </summary>
        public string Para
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public string ConCopia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public string Asunto
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public string Mensaje
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// The column name matches PropertyAdjunto, and PoolTemplateSerializer is applied on every
        /// load and save of this value.
        /// </summary>
        [Persistent("TipoCorreoAdjunto")]
        [ValueConverter(typeof(PoolTemplateSerializer))]
        public AttachedMail TipoCorreoAdjunto
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(AttachedMail); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// IDXDataErrorInfo entry point for a single property. The empty body leaves info
        /// unchanged, so no per-field error is shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetPropertyError(string propertyName, ErrorInfo info)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetError(ErrorInfo f, string s, ErrorType type)
        {
        }

        /// <summary>
        /// Returns default(IEnumerable&lt;...&gt;), which is null, so callers that enumerate the
        /// result directly will fail.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IEnumerable<RecordCatalogoAttachedMail> GetTipoArchivoAdjunto()
        {
            return default(IEnumerable<RecordCatalogoAttachedMail>);
        }

        /// <summary>
        /// XPO calls this once after a new object is created. The empty body performs no
        /// initialisation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction()
        {

        }

        /// <summary>
        /// IDXDataErrorInfo entry point for the whole object. The empty body leaves info unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetError(ErrorInfo info)
        {
        }

        /// <summary>
        /// Returns true for every input, including null and the empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsValidMail(string value)
        {
            return true;
        }

        /// <summary>
        /// Uses XPObject's constructor without a session.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Mail()
            : base()
        {
        }

        /// <summary>
        /// Binds the object to the given session.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Mail(Session session)
            : base(session)
        {
        }
    }
}
