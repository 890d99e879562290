namespace KompasAPI7
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interop view of one mating constraint. As a [ComImport] interface, its calls are dispatched
    /// through the COM vtable in the order the members are declared. Reordering, adding or removing
    /// members here would send calls to the wrong slots, even though the DispIds stay the same.
    /// </summary>
    [ComImport]
    [Guid("9E37E1F5-F770-473A-B996-A6753EDA73A5")]
    [TypeIdentifier]
    public interface IMateConstraint3D : IModelObject
    {
        /// <summary>
        /// Идентификатор объекта модели.
        /// </summary>
        [DispId(1003)]
        int Reference { [DispId(1003), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Краткая строка, описывающая объект.
        /// </summary>
        [DispId(501)]
        string Name { [DispId(501), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(501), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Обновить свойства объекта из документа, устранить несоответствия. Возвращённое функцией значение false свидетельствует, что свойства обновить не удалось.
        /// </summary>
        /// <returns>Обновление свойств.</returns>
        [DispId(503)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Update();

        /// <summary>
        /// Тип сопряжения.
        /// </summary>
        [DispId(1)]
        Kompas6Constants3D.MateConstraintType ConstraintType { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Первый объект, к которому применяется сопряжение.
        /// </summary>
        [DispId(2)]
        IModelObject BaseObject1 { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Второй объект, к которому применяется сопряжение.
        /// </summary>
        [DispId(3)]
        IModelObject BaseObject2 { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Фиксация детали.
        /// </summary>
        [DispId(4)]
        Kompas6Constants3D.ksMateFixedTypeEnum Fixed { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Выравнивание.
        /// </summary>
        [DispId(5)]
        Kompas6Constants3D.ksMateConstraintAlignmentEnum Alignment { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Значение параметра.
        /// </summary>
        [DispId(6)]
        double ParamValue { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }

    /// <summary>
    /// Collection of mating constraints for a part. The Index parameter is marshalled as a VARIANT,
    /// so the managed indexer takes object rather than int. What the COM server accepts there, and
    /// where numbering starts, is not fixed by this declaration.
    /// </summary>
    [ComImport]
    [Guid("95F316E1-0A18-4F42-8B70-1423250F244D")]
    [TypeIdentifier]
    public interface IMateConstraints3D : IModelObjects
    {
        /// <summary>
        /// Возвращает количество объектов в коллекции.
        /// </summary>
        [DispId(2000)]
        int Count { [DispId(2000), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Сопряжение по индексу.
        /// </summary>
        /// <param name="Index">Индекс сопряжения.</param>
        /// <returns>Объект сопряжения.</returns>
        [DispId(0x1)]
        [IndexerName("MateConstraint3D")]
        IMateConstraint3D this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [DispId(0x1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Создать объект сопряжения.
        /// </summary>
        /// <param name="Type">Тип сопряжения.</param>
        /// <returns>Объект, описывающий сопряжение, или null.</returns>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMateConstraint3D Add([In] Kompas6Constants3D.MateConstraintType Type);

        /// <summary>
        /// Получить коллекцию зависимых сопряжений для объекта.
        /// </summary>
        /// <param name="Object">Объект, для которого получают сопряжения.</param>
        /// <returns>Коллекция зависимых сопряжений.</returns>
        [SpecialName]
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ObjectConstraints([In, MarshalAs(UnmanagedType.Interface)] IModelObject Object);
    }

    /// <summary>
    /// Exposes only the SelectedObjects member. The value comes back as a VARIANT
    /// (UnmanagedType.Struct), so callers get a plain object. They must test what it holds before
    /// casting it to a single model object or to an array of them.
    /// </summary>
    [ComImport]
    [Guid("E6DF688C-5B23-436B-A027-A96BFD5484CC")]
    [TypeIdentifier]
    public interface ISelectionManager : IKompasAPIObject
    {
        /// <summary>
        /// Выбранные объекты.
        /// </summary>
        [DispId(5)]
        object SelectedObjects { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }

    /// <summary>
    /// Component collection of a part. GetEnumerator carries DispId -4, the standard COM id for
    /// _NewEnum. The EnumeratorToEnumVariantMarshaler turns the returned IEnumVARIANT into a .NET
    /// IEnumerator, and that is what lets foreach run over the parts directly.
    /// </summary>
    [ComImport]
    [DefaultMember("Item")]
    [Guid("42F8FCEF-E56F-466C-8814-BEBAC0719AE6")]
    [TypeIdentifier]
    public interface IParts7 : IModelObjects
    {
        /// <summary>
        /// Реализация интерфейса IEnumerable.
        /// </summary>
        /// <returns>Перечислитель.</returns>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Добавить деталь в 3D-документ из загруженного документа.
        /// </summary>
        /// <param name="FileName">Путь к файлу.</param>
        /// <param name="ExternalFile">Линк (true), внедрение(false).</param>
        /// <param name="Redraw">Перерисовать(true), не перерисовывать(false).</param>
        /// <returns>Объект, описывающий детали загруженных файлов.</returns>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Part7 AddFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool ExternalFile = false, [In] bool Redraw = true);
    }

    /// <summary>
    /// Component of an assembly, or the top part itself. Reference and Name repeat members of the
    /// base interfaces with the same DispIds. They stay here because the vtable layout of this
    /// interface has to list them in this position.
    /// </summary>
    [ComImport]
    [Guid("FA4A5FDE-A08C-4F5A-8C04-98395BA44307")]
    [TypeIdentifier]
    public interface IPart7 : IModelObject
    {
        /// <summary>
        /// Идентификатор объекта модели.
        /// </summary>
        [DispId(1003)]
        int Reference { [DispId(1003), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Краткая строка, описывающая объект.
        /// </summary>
        [DispId(501)]
        string Name { [DispId(501), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(501), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Объект-владелец детали.
        /// </summary>
        [DispId(507)]
        IFeature7 Owner { [DispId(507), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Обозначение.
        /// </summary>
        [DispId(1)]
        string Marking { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Деталь или сборка.
        /// </summary>
        [DispId(5)]
        bool Detail { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Компоненты данной детали.
        /// </summary>
        [DispId(10)]
        Parts7 Parts { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Сопряжения детали.
        /// </summary>
        [DispId(45)]
        IMateConstraints3D MateConstraints { [DispId(45), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Base interface for objects in the 3D model. The interfaces above derive from it and
    /// redeclare Reference with DispId 1003. The DispIds must match across the hierarchy so that
    /// late-bound calls reach the same member.
    /// </summary>
    [ComImport]
    [Guid("E37256D4-9021-47AC-8FAF-3713FB2A50C3")]
    [TypeIdentifier]
    public interface IModelObject : IKompasAPIObject
    {
        /// <summary>
        /// Идентификатор объекта модели.
        /// </summary>
        [DispId(1003)]
        int Reference { [DispId(1003), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Деталь, которой принадлежит редактируемый объект.
        /// </summary>
        [DispId(505)]
        Part7 Part { [DispId(505), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Тип объекта.
        /// </summary>
        [DispId(506)]
        Kompas6Constants3D.ksObj3dTypeEnum ModelObjectType { [DispId(506), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Base interface of the API objects; nothing is called through it.
    /// </summary>
    [ComImport]
    [Guid("5C799A83-C0A4-4312-BEB0-21CBD7FF4C13")]
    [TypeIdentifier]
    public interface IKompasAPIObject
    {
    }

    /// <summary>
    /// Base interface of the model object collections; nothing is called through it.
    /// </summary>
    [ComImport]
    [Guid("125CB096-639E-479F-98DE-F27FAB23838A")]
    [TypeIdentifier]
    public interface IModelObjects : IKompasAPIObject
    {
    }

    /// <summary>
    /// Class interface of a part; it shares the GUID of IPart7.
    /// </summary>
    [ComImport]
    [Guid("FA4A5FDE-A08C-4F5A-8C04-98395BA44307")]
    [TypeIdentifier]
    public interface Part7 : IPart7
    {
    }

    /// <summary>
    /// Class interface of a part collection; it shares the GUID of IParts7.
    /// </summary>
    [ComImport]
    [Guid("42F8FCEF-E56F-466C-8814-BEBAC0719AE6")]
    [TypeIdentifier]
    public interface Parts7 : IParts7
    {
    }

    /// <summary>
    /// Class interface of a model object; it shares the GUID of IModelObject.
    /// </summary>
    [ComImport]
    [Guid("E37256D4-9021-47AC-8FAF-3713FB2A50C3")]
    [TypeIdentifier]
    public interface ModelObject : IModelObject
    {
    }
}
