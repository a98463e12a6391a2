namespace Common.Helpers;

public static class CommonHelper
{
    private const string LatinKeys = "qwertyuiop[]asdfghjkl;'zxcvbnm,.`QWERTYUIOP{}ASDFGHJKL:\"ZXCVBNM<>~";
    private const string RussianKeys = "йцукенгшщзхъфывапролджэячсмитьбюёЙЦУКЕНГШЩЗХЪФЫВАПРОЛДЖЭЯЧСМИТЬБЮЁ";

    /// <summary>
    ///     Текст, набранный не в той раскладке: клавиши латинской раскладки заменяются на те же клавиши ЙЦУКЕН и наоборот
    /// </summary>
    public static string ChangeLayoutText(string text)
    {
        if (string.IsNullOrEmpty(text))
            return text;

        return string.Concat(text.Select(c =>
        {
            var index = LatinKeys.IndexOf(c);
            if (index >= 0)
                return RussianKeys[index];

            index = RussianKeys.IndexOf(c);
            return index >= 0 ? LatinKeys[index] : c;
        }));
    }
}
