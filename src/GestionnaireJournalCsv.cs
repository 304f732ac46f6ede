public class GestionnaireJournalCsv
{
    private string cheminFichier = "journal_envois.csv";

    public void AjouterLog(string dateHeure, string destinataireNom, string destinataireEmail, string fichier)
    {
        // Si le fichier n'existe pas encore, on crée les titres des colonnes
        if (!File.Exists(cheminFichier))
        {
            // The column order here must match the order of fields in each line written below.
            string titres = "Date/Heure;Destinataire Nom;Destinataire Email;Fichier Joint\n";
            File.WriteAllText(cheminFichier, titres, System.Text.Encoding.UTF8);
        }

        // --- SÉCURITÉ CRUCIALE ---
        // Le CSV utilise le point-virgule (;) comme séparateur.
        // Si un utilisateur tape un point-virgule dans ses messages ou son nom, 
        // cela va décaler toutes les colonnes de la ligne ! On remplace par des virgules.
        string nomSécurisé = destinataireNom.Replace(";", ",");
        // A null argument throws here, before anything is appended.
        string emailSécurisé = destinataireEmail.Replace(";", ",");
        string fichierSécurisé = fichier.Replace(";", ",");

        // On crée la ligne finale séparée par des point-virgules
        string nouvelleLigne = $"{dateHeure};{nomSécurisé};{emailSécurisé};{fichierSécurisé}\n";

        // On ajoute cette ligne à la fin du fichier CSV
        File.AppendAllText(cheminFichier, nouvelleLigne, System.Text.Encoding.UTF8);
    }
}
