/*
 * A WPF window that connects to the running KOMPAS instance and works on the top part of its
 * active 3D document. One button walks the assembly tree into a numbered text report of parts,
 * planar faces and distance mates. Another shows only the mate count. The third inserts a part
 * file between two selected components. It first deletes the mates joining those two components,
 * then adds concentric and distance mates, using GetCilindricFace to pick the faces. GetArrObject
 * lets every COM result, whether null, a single object or an array, be looped over the same way.
 */
using Kompas6Constants;
using Kompas6Constants3D;
using KompasAPI7;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace KompasVar
{
    /// <summary>
    /// Логика взаимодействия для MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives callers one array shape: null becomes an empty array, an existing Array is
        /// returned unchanged, and any other single object is wrapped in a one-element object
        /// array.
        /// </summary>
        public static Array GetArrObject(object inObjects) //преоразование в массив
        {
            if (inObjects is null)
                return new object[]{ };
            return inObjects is Array  ? (Array) inObjects : new object[]{ inObjects};
        }
        /// <summary>
        /// Returns the last face in inArray that matches mode, or null if none matches.
        /// mode["type"] selects cylindrical or planar faces. For planar faces, mode["side"] "up"
        /// needs NormalOrientation true and "down" needs it false. For faces [cylinder A, plane,
        /// cylinder B] with type "Cylinder", B is returned.
        /// </summary>
        public static IFace GetCilindricFace(object inArray, Dictionary<string, string> mode = null)
        {
            IFace rezFace = null;

            var iList = GetArrObject(inArray);
            // No loop exit on a match, so each later match overwrites rezFace; the result depends
            // on the order in which the faces come.
            foreach (IFace item in iList)
            {
                switch (mode["type"])
                {
                    case "Cylinder":
                        if (item.IsCylinder)
                            rezFace = item;
                        break;
                    case "Planar":
                        if (item.IsPlanar)
                        {
                            // "side" is read only for planar faces, so a "Cylinder" mode needs no
                            // "side" entry.
                            if (mode["side"] == "up" && item.NormalOrientation)
                                rezFace = item;
                            if (mode["side"] == "down" && !item.NormalOrientation)
                                rezFace = item;
                        }
                        break;

                }
            }
            return rezFace;
        }
        /// <summary>
        /// Adds part, then each child in its Parts: details are added directly, and other children
        /// are recursed into, which adds them first. For top assembly A holding detail D1 and
        /// subassembly S with detail D2, the list becomes [A, D1, S, D2].
        /// </summary>
        public static void getDetails(IPart7 part, List<IPart7> parts)
        {
            parts.Add(part);
            foreach (IPart7 item in part.Parts)
            {
                if (item.Detail)
                    parts.Add(item);
                else getDetails(item, parts);
            }
        }//будет читать в глубь до ассамбле и Добавлять в список детали из толпартов
        /// <summary>
        /// Builds the report that Button_Click prints, from the parts list of getDetails. Each part
        /// gives a header and a name line. Each planar face adds four lines. Each distance mate
        /// that involves the part adds ten lines, read from the top part's constraint collection.
        /// </summary>
        public static Dictionary<string, string> GetInfo(IPart7 part7)
        {
            IMateConstraints3D mateConstraints = part7.MateConstraints;
            Dictionary<string,string> info = new Dictionary<string, string>();
            // A running counter formatted with D4 starts every key, so keys stay distinct even
            // when the text repeats; the value 7 becomes "0007".
            int n = 0;
            List<IPart7> listDetails = new List<IPart7>();
            getDetails(part7, listDetails);

            foreach (var part in listDetails)
            {
                // The value holds the data and, in parentheses, the name of the property it came
                // from; later values are only such labels.
                info.Add($"{n++:D4}  ■ {(part.Detail ? "ДЕТАЛЬ" : "СБОРКА")} ",$"{part.Reference} (part.Referense)");
                info.Add($"{n++:D4}\t{part.Marking}-{part.Name}", "part.Name*************");

                // Only planar faces are reported; the other faces of the part are skipped.
                foreach (IFace item in GetArrObject(part.Owner[ksObj3dTypeEnum.o3d_face]))//получаем лицевые грани для детали
                {
                    if (item.IsPlanar)
                    {
                        info.Add($"{n++:D4}   ● ПЛОСКОСТЬ ", $"{item.Reference} (item.Reference)");
                        info.Add($"{n++:D4}\t{item.BaseSurface3DType}", "item.BaseSurface3DType (ksMathSurface3DTypeEnum)");
                        info.Add($"{n++:D4}\t{item.NormalOrientation}", "item.NormalOrientation");
                        info.Add($"{n++:D4}\t{item.Surface3DType}", "item.Surface3DType (ksMathSurface3DTypeEnum)");
                    }
                }
                // The query runs on the top part's mate collection, so a mate joining two listed
                // parts is printed under each of them.
                foreach (IMateConstraint3D mate in GetArrObject(mateConstraints.get_ObjectConstraints(part)))// получаем все сопряжения
                {
                    if (mate.ConstraintType == MateConstraintType.mc_Distance)
                    {
                        info.Add($"{n++:D4}   ● СОПРЯЖЕНИЕ ", $"{mate.Reference} (mate.Reference)");

                        info.Add($"{n++:D4}\t{mate.Name}", "mate.Name-------------------");
                        info.Add($"{n++:D4}\t{mate.Alignment}", "mate.Alignment (ksMateConstraintAlignmentEnum)");
                        info.Add($"{n++:D4}\t{mate.BaseObject1.Reference}", $"mate.BaseObject1.Reference");
                        info.Add($"{n++:D4}\t{mate.BaseObject1.Part.Reference}", $"**mate.BaseObject1.Part.Reference");
                        info.Add($"{n++:D4}\t{mate.BaseObject2.Reference}", $"mate.BaseObject2.Reference");
                        info.Add($"{n++:D4}\t{mate.BaseObject2.Part.Reference}", $"**mate.BaseObject2.Part.Reference");
                        info.Add($"{n++:D4}\t{mate.ConstraintType}", "mate.ConstraintType (MateConstraintType)");
                        info.Add($"{n++:D4}\t{mate.Fixed}", "mate.Fixed (ksMateFixedTypeEnum)");
                        info.Add($"{n++:D4}\t{mate.ParamValue}", "mate.ParamValue");
                    }
                }
            }
            return info;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Attaches to the already running application through its COM ProgID; this needs an
            // open 3D document to be active.
            IPart7 part7 = ((IKompasDocument3D)((IApplication)Marshal.GetActiveObject("KOMPAS.Application.7")).ActiveDocument).TopPart;
            StringBuilder stringBuilder = new StringBuilder();

            foreach (var item in GetInfo(part7))
            {
                // Each entry becomes one "key - value" line.
                stringBuilder.AppendFormat("{0} - {1}{2}", item.Key, item.Value, Environment.NewLine);
            }
            // TrimEnd drops the line break left after the last entry.
            tb1.Text = stringBuilder.ToString().TrimEnd();
        }

        private void btn3_Click(object sender, RoutedEventArgs e)
        {
            // Reads the top part's mates, the operation tree's subfeatures and the top part's own
            // constraints, but only the total count reaches tb2.
            IPart7 part7 = ((IKompasDocument3D)((IApplication)Marshal.GetActiveObject("KOMPAS.Application.7")).ActiveDocument).TopPart;
            IMateConstraints3D mateConstraints = part7.MateConstraints;
            int count = mateConstraints.Count;
            // With no mates, item is null instead of an index call on an empty collection.
            dynamic item  = count > 0 ? mateConstraints[0] : null;

            IFeature7 topPart = part7.Owner;
            object[] objects = (object[])topPart.get_SubFeatures(ksTreeTypeEnum.ksOperTree, true, true);

            object[] constraints = (object[])mateConstraints.get_ObjectConstraints((ModelObject)topPart);

            tb2.Text = count.ToString();
        }

        /// <summary>
        /// Inserts a chosen part file between two selected components. The order of steps is: pick
        /// the file, check the selection, delete the mates joining the pair, insert the part, add
        /// two concentric mates, then add two distance mates. tb2 shows the document's mate count
        /// after each step.
        /// </summary>
        private void btn2_Click(object sender, RoutedEventArgs e)
        {

            IApplication app = (IApplication)Marshal.GetActiveObject("KOMPAS.Application.7");
            IKompasDocument3D activeDocument = (IKompasDocument3D)app.ActiveDocument;
            string pathName = activeDocument.PathName;
            IPart7 topPart = activeDocument.TopPart;
            IMateConstraints3D mateConstraints = topPart.MateConstraints;

            // The document-level mate count is read through the IKompasDocument3D1 interface.
            tb2.Text = ((IKompasDocument3D1)activeDocument).MateConstraints.Count.ToString();
            string path = "";
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Файлы деталей Компас (*.m3d, *.m3d)|*.m3d;*.m3d";
            openFileDialog.Title = "Выберите файл детали для вставки";
            // A cancelled dialog ends the method before the selection or the model is touched.
            if (openFileDialog.ShowDialog() == true)
            {
                path = openFileDialog.FileName;
                MessageBox.Show("Зайдите в компас и выберите пару компонентов/деталей сборки для вставки детали между ними", "Вставка между двумя");

            }
            else
            {
                MessageBox.Show("Файл детали для вставки не выбран", "Выбор файла детали");
                return;
            }

            var selectionManager = activeDocument.SelectionManager;
            List<IPart7> listParts = new List<IPart7>();
            // The selection may hold faces, edges and other objects; only objects typed as parts
            // are kept.
            foreach (IModelObject item in GetArrObject(selectionManager.SelectedObjects))//выбранные объекты
            {
                if (item.ModelObjectType == ksObj3dTypeEnum.o3d_part)//выбранные детали
                {
                    listParts.Add((IPart7)item);
                }
            }//проверка на то, что выбраны детали

            // Exactly two parts must be selected. Three selected parts fail the check, while two
            // parts plus a face pass.
            if (listParts.Count != 2)//если выбранные объекты не 2, то
            {
                MessageBox.Show("Мы же просили выбрать два(две)", "Вставка между двумя");
                return;
            }

            //-----------------------------удалим сопряжения для выбранных в действующей сборке компонентов
            List<IMateConstraint3D> deleteList = new List<IMateConstraint3D>();

            foreach (IMateConstraint3D item in GetArrObject(mateConstraints.get_ObjectConstraints(listParts[0])))
            {
                // Only constraints between the two selected components are taken; those tying the
                // first one to other components stay. They are collected first and deleted in one
                // call after the loop.
                if (item.BaseObject1.Part.Reference == listParts[1].Reference || item.BaseObject2.Part.Reference == listParts[1].Reference)
                    deleteList.Add(item);
            }
            // Delete is skipped when no mate joins the pair, so it is never called with an empty
            // array.
            if (deleteList.Count != 0)
                ((IKompasDocument1)activeDocument).Delete(deleteList.ToArray());

            tb2.Text = ((IKompasDocument3D1)activeDocument).MateConstraints.Count.ToString();

            //------------------------программная вставка детали и два сопряжения
            IPart7 newPart = topPart.Parts.AddFromFile(path, false, true);//вставили новую деталь в А
            // This first concentric mate joins cylindrical faces of the two selected components;
            // the second joins the first component to the new part.
            IMateConstraint3D matec  = mateConstraints.Add(MateConstraintType.mc_Concentric);//добавили ограничение соединения на все
            matec.BaseObject1 = GetCilindricFace(listParts[0].Owner[ksObj3dTypeEnum.o3d_face], new Dictionary<string, string> { { "type", "Cylinder"} });
            matec.BaseObject2 = GetCilindricFace(listParts[1].Owner[ksObj3dTypeEnum.o3d_face], new Dictionary<string, string> { { "type", "Cylinder" } });
            // Update applies the constraint after both base objects are set; when a part has no
            // cylindrical face, the constraint is not applied and a message says so.
            if (matec.BaseObject1 != null && matec.BaseObject2 != null)
                matec.Update();
            else
                MessageBox.Show("Цилиндрическая грань не найдена, сопряжение не добавлено", "Вставка между двумя");

            tb2.Text = ((IKompasDocument3D1)activeDocument).MateConstraints.Count.ToString();


            matec = mateConstraints.Add(MateConstraintType.mc_Concentric);//добавили ограничение соединения на все
            matec.BaseObject1 = GetCilindricFace(listParts[0].Owner[ksObj3dTypeEnum.o3d_face], new Dictionary<string, string> { { "type", "Cylinder" } });
            matec.BaseObject2 = GetCilindricFace(newPart.Owner[ksObj3dTypeEnum.o3d_face], new Dictionary<string, string> { { "type", "Cylinder" } });
            if (matec.BaseObject1 != null && matec.BaseObject2 != null)
                matec.Update();
            else
                MessageBox.Show("Цилиндрическая грань не найдена, сопряжение не добавлено", "Вставка между двумя");

            tb2.Text = ((IKompasDocument3D1)activeDocument).MateConstraints.Count.ToString();

            //фиксированное расстояние 25мм
            matec = mateConstraints.Add(MateConstraintType.mc_Distance);//расстояние
            // Bottom planar faces (NormalOrientation false) of the new part and of the first
            // selected component are paired.
            matec.BaseObject1 = GetCilindricFace(newPart.Owner[ksObj3dTypeEnum.o3d_face], new Dictionary<string, string> { { "type", "Planar" }, { "side", "down"} });
            matec.BaseObject2 = GetCilindricFace(listParts[0].Owner[ksObj3dTypeEnum.o3d_face], new Dictionary<string, string> { { "type", "Planar" }, { "side", "down" } });
            // The mate is given a distance of 25 with opposite alignment before Update applies it.
            matec.ParamValue = 25;
            matec.Alignment = ksMateConstraintAlignmentEnum.ksMCAlignmentOpposite;
            matec.Update();

            tb2.Text = ((IKompasDocument3D1)activeDocument).MateConstraints.Count.ToString();

            //плюс новое расстояние 20 мм
            matec = mateConstraints.Add(MateConstraintType.mc_Distance);//расстояние
            // Top planar faces (NormalOrientation true) of the new part and of the second selected
            // component are paired at a distance of 20.
            matec.BaseObject1 = GetCilindricFace(newPart.Owner[ksObj3dTypeEnum.o3d_face], new Dictionary<string, string> { { "type", "Planar" }, { "side", "up" } });
            matec.BaseObject2 = GetCilindricFace(listParts[1].Owner[ksObj3dTypeEnum.o3d_face], new Dictionary<string, string> { { "type", "Planar" }, { "side", "up" } });
            matec.ParamValue = 20;
            matec.Alignment = ksMateConstraintAlignmentEnum.ksMCAlignmentOpposite;
            // Unlike the concentric mates, the distance mates call Update without checking for
            // null base objects.
            matec.Update();

            tb2.Text = ((IKompasDocument3D1)activeDocument).MateConstraints.Count.ToString();
        }


    }
}
