// Exemple : charge les contacts, en ajoute deux, sauvegarde, recharge, puis journalise un envoi par contact.
GestionnaireXml gestionnaireXml = new GestionnaireXml();
ListeContacts liste = gestionnaireXml.Charger();
liste.Contacts.Add(new Contact { Nom = "Alice Martin", Telephone = "0102030405", Email = "alice.martin@exemple.fr" });
liste.Contacts.Add(new Contact { Nom = "Bruno Petit", Telephone = "0607080910", Email = "bruno.petit@exemple.fr" });
gestionnaireXml.Sauvegarder(liste);

GestionnaireJournalCsv journal = new GestionnaireJournalCsv();
Console.WriteLine("--- Contacts ---");
// Iterates a fresh load rather than liste, so what is printed and logged is what survived the save
// and reload.
foreach (Contact contact in gestionnaireXml.Charger().Contacts)
{
    Console.WriteLine($"{contact.Nom} | {contact.Telephone} | {contact.Email}");
    // The timestamp is day, month, four-digit year, then 24-hour time; the ! only silences the
    // compiler, and a null name or email is still passed on.
    journal.AjouterLog(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), contact.Nom!, contact.Email!, "plaquette.pdf");
}

Console.WriteLine("--- Journal des envois ---");
// The relative name resolves against the current directory, where the log is written.
Console.WriteLine(File.ReadAllText("journal_envois.csv"));
