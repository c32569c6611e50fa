/*
 * Declares the COM interface for Word's Documents collection. Its Guid and TypeIdentifier let the
 * runtime treat it as equivalent to the same interface in Word's own interop types.
 * DefaultMember("Item") makes Item the collection's default member, and IEnumerable lets callers
 * iterate the open documents with foreach.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The Documents collection. </summary>
    [TypeIdentifier, ComImport, DefaultMember("Item"), Guid("0002096C-0000-0000-C000-000000000046")]
    public interface Documents : IEnumerable
    {
        /// <summary>
        /// Bound by dispatch id 19, so the COM call reaches Word's Open method by that id, not by
        /// name. Each argument is a ref object marshalled as a VARIANT. FileName is required, and
        /// every other argument is Optional. Callers commonly pass Type.Missing or Missing.Value
        /// for any setting they want Word to default. The result is marshalled back as the opened
        /// Document interface.
        /// </summary>
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Document Open([In, MarshalAs(UnmanagedType.Struct)] ref object FileName,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ConfirmConversions,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ReadOnly,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AddToRecentFiles,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object PasswordDocument,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object PasswordTemplate,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Revert,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object WritePasswordDocument,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object WritePasswordTemplate,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Format,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Encoding,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Visible,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object OpenAndRepair,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object DocumentDirection,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object NoEncodingDialog,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object XMLTransform);
    }
}
