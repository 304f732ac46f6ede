using System.Xml.Serialization;

// 1. La classe Racine qui contiendra tous les contacts
[XmlRoot("ListeContacts")]
public class ListeContacts
{
    /// <summary>
    /// Each contact is written as a direct Contact child of the root, with no wrapper element;
    /// renaming it makes existing files load as empty lists.
    /// </summary>
    [XmlElement("Contact")]
    public List<Contact> Contacts { get; set; } = new List<Contact>();
}

// 2. La classe Contact
public class Contact
{
    public string? Nom { get; set; }
    public string? Telephone { get; set; }
    public string? Email { get; set; }
}

// 3. Le service de gestion du fichier
public class GestionnaireXml
{
    // Le chemin du fichier (relatif au répertoire courant)
    private string cheminFichier = "contacts.xml"; 

    // L'objet qui fait la conversion C# -> XML
    private XmlSerializer serializer = new XmlSerializer(typeof(ListeContacts));

    // Méthode pour SAUVEGARDER
    public void Sauvegarder(ListeContacts liste)
    {
        // The path is relative, so the file's location follows the working directory, and any
        // existing content is overwritten.
        using (StreamWriter writer = new StreamWriter(cheminFichier))
        {
            serializer.Serialize(writer, liste);
        }
    }

    // Méthode pour CHARGER
    public ListeContacts Charger()
    {
        if (!File.Exists(cheminFichier))
        {
            return new ListeContacts(); // Retourne une liste vide s'il n'y a pas de fichier
        }

        using (StreamReader reader = new StreamReader(cheminFichier))
        {
            // Malformed XML makes Deserialize throw instead of returning an empty list.
            return (ListeContacts)serializer.Deserialize(reader);
        }
    }
}
