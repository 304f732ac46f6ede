/*
 * Exercises GestionnaireXml against contacts.xml in each test's own temporary directory.
 * Sauvegarder is expected to replace the file rather than append, writing a ListeContacts root
 * with one direct Contact child per contact. Charger must return names, phones and emails as
 * saved, including missing ones. It must give an empty list when the file is absent and throw
 * InvalidOperationException on truncated XML.
 */
using System.Xml.Linq;
using Xunit;

public class GestionnaireXmlTests : DossierTemporaire
{
    private static ListeContacts Liste(params string[] noms) =>
        new ListeContacts { Contacts = noms.Select(n => new Contact { Nom = n, Telephone = "0102030405", Email = n + "@exemple.fr" }).ToList() };

    [Fact]
    public void Sauvegarder_EcritUnContactDirectParContact_EtEcraseLAncienFichier()
    {
        GestionnaireXml gestionnaire = new GestionnaireXml();
        gestionnaire.Sauvegarder(Liste("Alice", "Bruno", "Chloé"));
        gestionnaire.Sauvegarder(Liste("Denis", "Emma"));

        XElement racine = XDocument.Load("contacts.xml").Root!;
        Assert.Equal("ListeContacts", racine.Name.LocalName);
        Assert.Equal(new[] { "Denis", "Emma" }, racine.Elements("Contact").Select(c => (string)c.Element("Nom")!));
    }

    [Fact]
    public void Charger_RendCeQuiAEteSauvegarde()
    {
        ListeContacts liste = Liste("Alice");
        liste.Contacts.Add(new Contact { Nom = "Bruno" });
        new GestionnaireXml().Sauvegarder(liste);

        List<Contact> charges = new GestionnaireXml().Charger().Contacts;

        Assert.Equal(2, charges.Count);
        Assert.Equal(("Alice", "0102030405", "Alice@exemple.fr"), (charges[0].Nom, charges[0].Telephone, charges[0].Email));
        // Fields never set are expected to come back null, not as empty strings.
        Assert.Equal(("Bruno", null, null), (charges[1].Nom, charges[1].Telephone, charges[1].Email));
    }

    [Fact]
    public void Charger_SansFichier_RendUneListeVide()
    {
        Assert.Empty(new GestionnaireXml().Charger().Contacts);
    }

    [Fact]
    public void Charger_FichierAbime_Leve()
    {
        File.WriteAllText("contacts.xml", "<ListeContacts><Contact><Nom>Alice");

        Assert.Throws<InvalidOperationException>(() => new GestionnaireXml().Charger());
    }
}
