/*
 * Keeps one global table from Russian source strings to display text. init creates the table and
 * fills it via to_rus, and to_us later overwrites entries without clearing the table.
 */
using System.Collections.Generic;
using UnityEngine;

public class Translater{ public static Dictionary<string, string> all_texts_d;
    public static void init () {all_texts_d = new Dictionary<string, string>(); 
        to_rus();
    }
    public static void to_rus() {all_texts_d["Проверка"] = "Проверка";
    Translater_d_rus.to_rus();
    }
    public static void to_us() {all_texts_d["Проверка"] = "Test";
    Translater_d_en.to_us();
	}
}
