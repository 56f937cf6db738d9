/*
 * Numbers for the machine models, with a second set of names that reuse the same values 0 through
 * 10, so each value has two enum names.
 */
namespace ProjectHelpFiles.PublicFunctionClass
{
    /// <summary>
    /// 机型，与 DataCollection.Project_Version 的取值 0..10 相同（见 MainWindow.ConnectionAndModel cbxMachineModel_SelectionChanged）。
    /// A… 是同一机型的另一组名字（HandleLimiterData_ReleaseTime 用）。
    /// </summary>
    public enum Project_Version
    {
        DA0408A = 0,
        DA0408 = 1,
        DA0206 = 2,
        DA0408F = 3,
        DA0206F = 4,
        DA0408B = 5,
        DA0408C = 6,
        DA0408X = 7,
        DA0404M = 8,
        DA0408M = 9,
        DA0408N = 10,

        /// <summary>
        /// These names repeat the values above. Converting a value to text may give either name, so
        /// compare by number rather than by name.
        /// </summary>
        A = 0,
        A3 = 1,
        A4 = 2,
        A3F = 3,
        A4F = 4,
        A3B = 5,
        A3C = 6,
        A3BP = 7,
        A4M = 8,
        A3CP = 9,
        A3BPV2 = 10,
    }
}
