namespace AlneRia.Forms.MiddleForms
{
    /// <summary>
    /// MainForm 가운데에 전시되는 설정 화면
    /// </summary>
    public interface IMiddleForm
    {
    }
}
