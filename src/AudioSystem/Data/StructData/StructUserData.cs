/*
 * Holds the process-wide data objects for the supported device models and swaps them when the
 * project version changes. ChangeUserData reads DataCollection.Project_Version and, for each value
 * from 0 to 10, creates a fresh instance of one model class and nulls the other model fields it
 * manages. Code elsewhere can therefore tell the active model by which field is non-null. The
 * model constructors also read Project_Version, so the version must be set before ChangeUserData
 * is called. The auto-EQ and auto-FIR objects are created once, when the class is first used, and
 * the version switch does not touch them.
 */
using AudioSystem.Data.StructData;
using AudioSystem.Data.UserData;
using System.Windows;
using WPFUserControls;

namespace AudioSystem.Data.StructData
{
    /// <summary>
    /// Static holder, so every caller in the process shares one set of model objects; the nested
    /// struct StuDA0408X.StructUserData is a different type that only shares this name.
    /// </summary>
    public static class StructUserData
    {
        #region 结构体声明 在结构体有修改的时候 需要特别注意修改位置
        /// <summary>
        /// One field per model. Before the first ChangeUserData call they are all null; after it,
        /// at most one of the fields that method assigns is non-null, chosen by Project_Version.
        /// </summary>
        public static StuDA0408A stuDA0408AData;
        public static StuDA0408 stuDA0408Data;
        public static StuDA0206 stuDA0206Data;
        public static StuDA0408F stuDA0408FData;
        public static StuDA0206F stuDA0206FData;
        public static StuDA0408F stuDA0408GData;
        public static StuDA0408B stuDA0408BData;
        public static StuDA0408C stuDA0408CData;
        public static StuDA0408X stuDA0408XData;
        public static StuDA0404M stuDA0404MData;
        public static StuDA0408M stuDA0408MData;
        public static StuDA0408N stuDA0408NData;
        #endregion

        #region 结构体体赋值
        /// <summary>
        /// Replaces the active model object with a new one holding default settings, so any values
        /// held in the previous instance are dropped. Each branch creates its own model first and
        /// then nulls the rest. For a Project_Version outside 0 to 10 no branch runs, and every
        /// field keeps its current value, including any model created earlier.
        /// </summary>
        public static void ChangeUserData()
        {
            // Each branch handles one exact version value, so adding a model means adding a field,
            // a new branch for it, and a null assignment for it in every existing branch.
            if (DataCollection.Project_Version == 0)
            {
                stuDA0408AData = new StuDA0408A();
                stuDA0408Data = null;
                stuDA0206Data = null;
                stuDA0408FData = null;
                stuDA0206FData = null;
                stuDA0408BData = null;
                stuDA0408CData = null;
                stuDA0408XData = null;
                stuDA0404MData = null;

                stuDA0408MData = null;
                stuDA0408NData = null;

            }
            else if (DataCollection.Project_Version == 1)
            {
                stuDA0408Data = new StuDA0408();
                stuDA0408AData = null;
                stuDA0206Data = null;
                stuDA0408FData = null;
                stuDA0206FData = null;
                stuDA0408BData = null;
                stuDA0408CData = null;
                stuDA0408XData = null;
                stuDA0404MData = null;

                stuDA0408MData = null;
                stuDA0408NData = null;

            }
            else if (DataCollection.Project_Version == 2)
            {
                stuDA0206Data = new StuDA0206();
                stuDA0408AData = null;
                stuDA0408Data = null;
                stuDA0408FData = null;
                stuDA0206FData = null;
                stuDA0408BData = null;
                stuDA0408CData = null;
                stuDA0408XData = null;
                stuDA0404MData = null;

                stuDA0408MData = null;
                stuDA0408NData = null;

            }
            else if (DataCollection.Project_Version == 3)
            {
                stuDA0408FData = new StuDA0408F();
                stuDA0408AData = null;
                stuDA0408Data = null;
                stuDA0206Data = null;
                stuDA0206FData = null;
                stuDA0408BData = null;
                stuDA0408CData = null;
                stuDA0408XData = null;
                stuDA0404MData = null;

                stuDA0408MData = null;
                stuDA0408NData = null;

            }
            else if (DataCollection.Project_Version == 4)
            {
                stuDA0206FData = new StuDA0206F();
                stuDA0408AData = null;
                stuDA0408Data = null;
                stuDA0206Data = null;
                stuDA0408FData = null;
                stuDA0408BData = null;
                stuDA0408CData = null;
                stuDA0408XData = null;
                stuDA0404MData = null;

                stuDA0408MData = null;
                stuDA0408NData = null;

            }
            else if (DataCollection.Project_Version == 5)
            {
                stuDA0408BData = new StuDA0408B();
                stuDA0206FData = null;
                stuDA0408AData = null;
                stuDA0408Data = null;
                stuDA0206Data = null;
                stuDA0408FData = null;
                stuDA0408CData = null;
                stuDA0408XData = null;
                stuDA0404MData = null;

                stuDA0408MData = null;
                stuDA0408NData = null;

            }
            else if (DataCollection.Project_Version == 6)
            {
                stuDA0408CData = new StuDA0408C();
                stuDA0206FData = null;
                stuDA0408AData = null;
                stuDA0408Data = null;
                stuDA0206Data = null;
                stuDA0408FData = null;
                stuDA0408BData = null;
                stuDA0408XData = null;
                stuDA0404MData = null;

                stuDA0408MData = null;
                stuDA0408NData = null;

            }
            else if (DataCollection.Project_Version == 7)
            {
                // Example: with Project_Version 7 this creates a StuDA0408X, whose constructor
                // sees the same version 7 and so allocates and fills its arrays; under any other
                // version that constructor leaves them unallocated.
                stuDA0408XData = new StuDA0408X();
                stuDA0206FData = null;
                stuDA0408AData = null;
                stuDA0408Data = null;
                stuDA0206Data = null;
                stuDA0408FData = null;
                stuDA0408BData = null;
                stuDA0408CData = null;
                stuDA0404MData = null;
                stuDA0408MData = null;
                stuDA0408NData = null;
            }
            else if (DataCollection.Project_Version == 8)
            {
                stuDA0404MData = new StuDA0404M();
                stuDA0206FData = null;
                stuDA0408AData = null;
                stuDA0408Data = null;
                stuDA0206Data = null;
                stuDA0408FData = null;
                stuDA0408BData = null;
                stuDA0408CData = null;
                stuDA0408XData = null;
                stuDA0408MData = null;
                stuDA0408NData = null;
            }
            else if (DataCollection.Project_Version == 9)
            {
                stuDA0408MData = new StuDA0408M();
                stuDA0206FData = null;
                stuDA0408AData = null;
                stuDA0408Data = null;
                stuDA0206Data = null;
                stuDA0408FData = null;
                stuDA0408BData = null;
                stuDA0408CData = null;
                stuDA0408XData = null;
                stuDA0404MData = null;
                stuDA0408NData = null;
            }
            else if (DataCollection.Project_Version == 10)
            {
                stuDA0408NData = new StuDA0408N();
                stuDA0206FData = null;
                stuDA0408AData = null;
                stuDA0408Data = null;
                stuDA0206Data = null;
                stuDA0408FData = null;
                stuDA0408BData = null;
                stuDA0408CData = null;
                stuDA0408XData = null;
                stuDA0404MData = null;
                stuDA0408MData = null;
            }
        }
        #endregion

        /// <summary>
        /// Created by the static field initializers rather than in ChangeUserData, so these auto-EQ
        /// and auto-FIR objects are not reset when the model changes.
        /// </summary>
        public static StuAutoEQData stAutoEqData = new StuAutoEQData();
        public static StuAutoFIRData stAutoFirData = new StuAutoFIRData();
    }
}
