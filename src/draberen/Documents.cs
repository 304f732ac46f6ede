/*
 * Describes one document record; only the source and status properties are declared nullable.
 */
namespace draberen;

public class Documents{
        public int Id_doc {get; set;}
        public string Type_doc {get; set;}
        public string? Source_doc {get; set;}
        public string? Statut {get; set;}
        public string Motcles {get; set;}

        public string Objet {get; set;}
}
