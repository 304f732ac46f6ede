/*
 * Holds one assignment row linking a person id to a function id.
 */
namespace draberen;

public class Affectation {
    public int Id_aff {get; set;}
    public int Id_per {get; set;}
    public int Id_fonction {get; set;}
}
