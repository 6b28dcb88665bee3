/// <summary>
/// Writes a fixed set of entries into Translater.all_texts_d, adding each key or replacing its
/// value, so the table must already exist, as Translater.init ensures. Keys not written here keep
/// whatever value they had. Only the key "Проверка" gets a value that differs from its key; every
/// other value repeats its key exactly.
/// </summary>
public class Translater_d_en{
public static void to_us(){
// Translater.to_us sets this same entry before calling to_us, so this write leaves the value
// unchanged.
Translater.all_texts_d["Проверка"]= "Test";
Translater.all_texts_d["Игра пытается подключиться к серверу"]= "Игра пытается подключиться к серверу";
// Lookups must match keys exactly, including trailing spaces such as the one after the colon here.
Translater.all_texts_d["Подключение: "]= "Подключение: ";
Translater.all_texts_d["Заголовок"]= "Заголовок";
Translater.all_texts_d["Кнопка"]= "Кнопка";
// This key ends in a space, and a lookup without that space would not find it.
Translater.all_texts_d["Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. "]= "Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. ";
Translater.all_texts_d["Ok"]= "Ok";
Translater.all_texts_d["Информация-сводка о наших ресурсах"]= "Информация-сводка о наших ресурсах";
Translater.all_texts_d["Задания"]= "Задания";
Translater.all_texts_d["Производство"]= "Производство";
Translater.all_texts_d["Поход"]= "Поход";
Translater.all_texts_d["Управление магазином"]= "Управление магазином";
Translater.all_texts_d["Закупки"]= "Закупки";
Translater.all_texts_d["Наш уровень. И прогресс"]= "Наш уровень. И прогресс";
Translater.all_texts_d["Инфа."]= "Инфа.";
Translater.all_texts_d["Идет загрузка. Пожалуйста немного подождите"]= "Идет загрузка. Пожалуйста немного подождите";
Translater.all_texts_d["Начать"]= "Начать";
Translater.all_texts_d["Привет. Рада тебя приветствовать на острове. Твой корабль попал в шторм и разбился. Тебя выбросило на берег. Ты решил поселиться в пещере и не сдаваться."]= "Привет. Рада тебя приветствовать на острове. Твой корабль попал в шторм и разбился. Тебя выбросило на берег. Ты решил поселиться в пещере и не сдаваться.";
Translater.all_texts_d["Далее"]= "Далее";
Translater.all_texts_d["Информация"]= "Информация";
// This key ends in a newline, so a lookup must include the \n as well.
Translater.all_texts_d["кнопки\n"]= "кнопки\n";
Translater.all_texts_d["карта"]= "карта";
Translater.all_texts_d["Старт"]= "Старт";
Translater.all_texts_d["Подключиться к серверу"]= "Подключиться к серверу";
Translater.all_texts_d["Список предметов которые мы можем зачаровать"]= "Список предметов которые мы можем зачаровать";
// The number is part of the key text, so a different count would need its own entry.
Translater.all_texts_d["У вас 5 незачарованных предметов."]= "У вас 5 незачарованных предметов.";
Translater.all_texts_d["Подтверждаем выбор"]= "Подтверждаем выбор";
Translater.all_texts_d["Список свитков, которые можно использовать для зачаровывания"]= "Список свитков, которые можно использовать для зачаровывания";
// The trailing space belongs to the key.
Translater.all_texts_d["Этап производства "]= "Этап производства ";
Translater.all_texts_d["Зачаровывание"]= "Зачаровывание";
Translater.all_texts_d["Камни"]= "Камни";
Translater.all_texts_d["Такие же очереди как слева"]= "Такие же очереди как слева";
Translater.all_texts_d["Посмотреть очередь"]= "Посмотреть очередь";
Translater.all_texts_d["Производить"]= "Производить";
Translater.all_texts_d["Литье металов"]= "Литье металов";
Translater.all_texts_d["Вставить камни"]= "Вставить камни";
Translater.all_texts_d["5"]= "5";
Translater.all_texts_d["Производимый предмет"]= "Производимый предмет";
Translater.all_texts_d["Ползунок-таймер"]= "Ползунок-таймер";
Translater.all_texts_d["Управление"]= "Управление";
}
}
