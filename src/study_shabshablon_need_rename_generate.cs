/// <summary>
/// Lays out a panel of five Uni_image children of this group: a character image, a text box, two
/// arrow images and a button, each placed right after creation at fixed coordinates. Image names
/// come from Imgs.names and text from Translater.all_texts_d, so both tables must be filled before
/// construction; a key missing from either table throws KeyNotFoundException. The fields declared
/// after the constructor body are ordinary members that the constructor assigns.
/// </summary>
public class study_shabshablon_need_rename_generate: Uni_group {
    public Uni_image persona; public study_shabshablon_need_rename_generate(string parent_name, Uni_group parent = null): base(parent_name, parent) {
        persona = new Uni_image(116, 201, "#FFFFFFFF", "#FF000000", 1, "persona", this, Imgs.names["girl_sketch"]);
        persona.set_position(594, 105);
        main_text = new Uni_image(290, 183, "#FFFFFFFF", "#FF000000", 1, "main_text", this, Imgs.names["girl_text"]);
        main_text.make_text(Translater.all_texts_d["Привет. Рада тебя приветствовать на острове. Твой корабль попал в шторм и разбился. Тебя выбросило на берег. Ты решил поселиться в пещере и не сдаваться."], 12, "#000000FF", 1, 1, 0, 25, 25);
        main_text.set_position(315, 152);
        ar2 = new Uni_image(64, 56, "#FFFFFFFF", "#FF000000", 1, "ar2", this, Imgs.names["arrow_top"]);
        ar2.set_position(468, 192);
        btn = new Uni_image(162, 63, "#FFFFFFFF", "#FF000000", 1, "btn", this, Imgs.names["green_button"]);
        btn.make_text(Translater.all_texts_d["Далее"], 16, "#FFFFFFFF", 1, 1);
        btn.set_position(380, 93);
        ar1 = new Uni_image(56, 64, "#FFFFFFFF", "#FF000000", 1, "ar1", this, Imgs.names["arrow_left"]);
        ar1.set_position(288, 170);
    } public Uni_image main_text; public void Update() {
    } public Uni_image ar2; public void generate_redraw_f() {
    } public Uni_image btn; public Uni_image ar1;
}
