/*
 * Declares the COM interfaces through which managed code reaches the application's active
 * document, its 3D parts, features, faces, selection and mate constraints. The runtime supplies
 * every member body, so calls on a COM object cast to one of these interfaces are forwarded by
 * interop, and the DispIds serve late-bound IDispatch callers. A caller starts from
 * IApplication.ActiveDocument and casts the result to IKompasDocument3D to get the path, top part
 * and selection manager. It casts the same object to IKompasDocument1 or IKompasDocument3D1 for
 * deletion and mate constraints, because those two interfaces have no base interface.
 * TypeIdentifierAttribute lets these embedded types be treated as equivalent to declarations with
 * the same identity.
 */
namespace KompasAPI7
{
    /// <summary>
    /// Only ActiveDocument is declared here. Both of its accessors carry DispId 7, so late-bound
    /// reads and writes reach the same property.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute]
    [global::System.Runtime.InteropServices.GuidAttribute("6A2EFAF7-8254-45A5-9DC8-2213F16AF5D7")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public interface IApplication : IKompasAPIObject
    {
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        IKompasDocument ActiveDocument
        {
            // The result is typed IKompasDocument. Casting it to IKompasDocument3D makes a
            // QueryInterface call, which throws InvalidCastException when the active document does
            // not support that interface.
            [global::System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            // The document goes in as a COM interface pointer, and the In attribute keeps the
            // marshaller from copying anything back to the caller.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.InteropServices.DispIdAttribute(7)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

    }

    /// <summary>
    /// Every accessor is get-only, so nothing in this interface changes the face. The IModelObject
    /// base lets a face also be handled as a general model object.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute]
    [global::System.Runtime.InteropServices.GuidAttribute("299A549E-3F82-4F60-98A3-258D632AA635")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public interface IFace : IModelObject
    {
        /// <summary>
        /// The integer is only read here, and nothing in these interfaces turns it back into an
        /// object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1003)]
        int Reference
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1003)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        Kompas6Constants3D.ksMathSurface3DTypeEnum Surface3DType
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// This has the same enum type as Surface3DType but its own DispId 2, so the two values are
        /// fetched by separate calls and can be compared.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        Kompas6Constants3D.ksMathSurface3DTypeEnum BaseSurface3DType
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// By default a bool in a COM interface travels as VARIANT_BOOL, and the interop marshaller
        /// converts it to a managed bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        bool NormalOrientation
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(4)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// IsPlanar and IsCylinder are independent reads with DispIds 15 and 17, and each one is a
        /// separate call into the application.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        bool IsPlanar
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(15)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        bool IsCylinder
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(17)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

    }

    /// <summary>
    /// This interface has no base interface, so it is reached by casting a feature object. Both
    /// members return object because their results come back as VARIANTs.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("EF4343FA-985D-4FE9-AD5F-439BC8F92958")]
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute]
    public interface IFeature7
    {
        /// <summary>
        /// IndexerName makes the indexer's member name ModelObjects, to match the COM property with
        /// DispId 2006, while C# callers still write feature[objType].
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerNameAttribute("ModelObjects")]
        [global::System.Runtime.InteropServices.DispIdAttribute(2006)]
        object this[[global::System.Runtime.InteropServices.InAttribute()]
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ObjType]
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(2006)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// All three parameters are In only. TreeType is sent as the integer value of
        /// ksTreeTypeEnum, and Through and LibObject are sent as VARIANT_BOOLs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2009)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_SubFeatures([global::System.Runtime.InteropServices.InAttribute()]
        Kompas6Constants.ksTreeTypeEnum TreeType, [global::System.Runtime.InteropServices.InAttribute()]
        bool Through, [global::System.Runtime.InteropServices.InAttribute()]
        bool LibObject);
    }

    /// <summary>
    /// This interface is not derived from IKompasDocument and is reached by casting the document
    /// object, which makes a QueryInterface call for this GUID.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute]
    [global::System.Runtime.InteropServices.GuidAttribute("58890FE8-E671-4561-994A-600DD29032E4")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public interface IKompasDocument1
    {
        /// <summary>
        /// The object given is wrapped in a VARIANT. The bool result is the outcome the application
        /// reports and is separate from failing HRESULTs, which come back as COMException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10001)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool Delete([global::System.Runtime.InteropServices.InAttribute()]
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Objects);
    }

    /// <summary>
    /// Deriving from IKompasDocument lets the value returned by ActiveDocument be cast straight to
    /// this interface.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute]
    [global::System.Runtime.InteropServices.GuidAttribute("7B60E769-06C3-4FDC-9677-7B5EF5180308")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public interface IKompasDocument3D : IKompasDocument
    {
        /// <summary>
        /// The BSTR the application returns is turned into a managed string by the marshaller.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3006)]
        string PathName
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(3006)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// The part is returned as the Part7 class interface, marshalled as a COM interface
        /// pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5002)]
        Part7 TopPart
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(5002)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// This property has the same name as its SelectionManager type. Through that type's base,
        /// the returned object can also be used as ISelectionManager.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5019)]
        SelectionManager SelectionManager
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(5019)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

    }

    /// <summary>
    /// This interface is separate from IKompasDocument3D, so the same document object has to be
    /// cast to it to reach MateConstraints.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("92AB02F7-2C68-4A74-9E74-70C51E015FEF")]
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute]
    public interface IKompasDocument3D1
    {
        /// <summary>
        /// Returns the constraint collection as an IMateConstraints3D interface pointer, fetched
        /// through DispId 5034.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5034)]
        IMateConstraints3D MateConstraints
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(5034)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

    }

    /// <summary>
    /// Base interface of the documents; nothing is called through it.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute]
    [global::System.Runtime.InteropServices.GuidAttribute("5C6E318D-BD6E-4AFA-8A13-977EAA0845EF")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public interface IKompasDocument : IKompasAPIObject
    {
    }

    /// <summary>
    /// Class interface of the selection manager; it shares the GUID of ISelectionManager.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute]
    [global::System.Runtime.InteropServices.GuidAttribute("E6DF688C-5B23-436B-A027-A96BFD5484CC")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public interface SelectionManager : ISelectionManager
    {
    }

}
