/*
 * Stores one company record with integer Active and Licence values and optional creation and
 * update timestamps.
 */
namespace draberen;

public class Entreprise {
    public int Id {get; set;}
    public string Nom {get; set;}
    public int Active {get; set;}
    public int Licence {get; set;}
    public DateTime? Created_At {get; set;}
    public DateTime? Updated_At {get; set;}
}
