/// <summary>
/// Holds one global font name, "Verdana", that any code can read or change.
/// </summary>
public class L_main_param{
    public static string font_main_name= "Verdana";
}
