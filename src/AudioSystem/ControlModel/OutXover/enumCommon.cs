namespace AudioSystem.ControlModel.OutXover
{
    /// <summary>
    /// 分频器公用枚举（与 InXover 相同：0 为 IIR，1 为 FIR）
    /// </summary>
    public static class enumCommon
    {
        public enum eXoverType
        {
            IIR = 0,
            FIR = 1
        }
    }
}
