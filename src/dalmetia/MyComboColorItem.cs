using System.Drawing;
using System.Runtime.CompilerServices;

namespace dalmetia
{

    public class MyComboColorItem
    {
        private string m_Text;
        private object m_Value;
        private Color m_ColorObj;
public string Text
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return m_Text; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set { m_Text = value; }
}
/// <summary>
/// Value作为存储的值数据
/// </summary>
public object Value
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return m_Value; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set { m_Value = value; }
}
public Color ColorObj
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return m_ColorObj; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set { m_ColorObj = value; }
}
[MethodImpl(MethodImplOptions.NoInlining)]
public MyComboColorItem() { }
[MethodImpl(MethodImplOptions.NoInlining)]
public MyComboColorItem(string text, object value, Color color = default(Color))
{
    Text = text;
    Value = value;
    ColorObj = color;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public override string ToString()
{
return Text;}
[MethodImpl(MethodImplOptions.NoInlining)]
 static MyComboColorItem() {
dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
    StartClient();
    SearchClient();
    ValidateClient();
 }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool ConcatClient() { return true; }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static MyComboColorItem InterruptClient() { return null; }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SearchClient() { }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void RegisterClient() { }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void StartClient() { }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void ValidateClient() { }    }
}
