/*
 * Resets the shared names table in init, then calls All_img_names_generate.generate.
 */
using System.Collections.Generic;

public class Imgs{ public static Dictionary<string, string> names; 
    public static void init () {names = new Dictionary<string, string>(); 
        All_img_names_generate.generate();
    }
}
