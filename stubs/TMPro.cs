// Stand-in for TextMeshPro.
namespace TMPro
{
    public class TMP_Text
    {
        public string text;
    }
}
