namespace CtProtocol
{
    /// <summary>
    /// 飞镖状态
    /// </summary>
    public enum DartState
    {
        /// <summary>
        /// The steps are in order, so a numeric comparison reflects progress.
        /// </summary>
        PreStep = 0,    /*发射前状态*/
        Step1 = 1,      /*第一步状态*/
        Step2 = 2,      /*第二步状态*/
        Step3 = 3,      /*第三步状态*/
        FinalStep = 4,  /*最后步骤*/
        Launched = 5    /*已发射*/
    };
}
