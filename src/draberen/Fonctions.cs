/*
 * Holds a function's id, its label and an Id_groupe_act value.
 */
namespace draberen;

public class Fonctions {

public int Id_fonction { get; set; }
/// <summary>
/// The null! initializer only silences the nullable warning, so the label still starts out null.
/// </summary>
public string Libelle_fonction { get; set; } = null!;
public int Id_groupe_act { get; set; }

}
