/*
 * Defines the upload result codes and the in-game process phases as enums with explicit numeric
 * values.
 */
namespace CtProtocol
{
    /// <summary>
    /// 上传结果
    /// </summary>
    public enum GSUPLOADRESULT
    {
        UPLOAD_FAILED = 0,
        UPLOAD_SUCCESS = 1,
    };

    /// <summary>
    /// 比赛进程中的游戏状态
    /// </summary>
    public enum GameStateInGameProcType
    {
        /// <summary>
        /// A zero-initialized value reads as None.
        /// </summary>
        None = 0,
        Free = 1,
        CountDown30Sec = 2,
        SelfCheck = 3,
        Freeze = 4,
        Battle = 5,
        Validate = 6,
    };
}
