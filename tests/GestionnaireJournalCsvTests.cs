/*
 * Checks the semicolon-separated send log that GestionnaireJournalCsv writes, each test in its own
 * fresh temporary directory. The header line must appear once, before the data rows. Semicolons
 * inside fields must become commas so that each row keeps four fields. A null argument must throw
 * without adding a row.
 */
using Xunit;

public class GestionnaireJournalCsvTests : DossierTemporaire
{
    [Fact]
    public void AjouterLog_EcritLesTitresUneFoisPuisUneLigneParAppel()
    {
        GestionnaireJournalCsv journal = new GestionnaireJournalCsv();
        journal.AjouterLog("d1", "Alice", "a@exemple.fr", "f1");
        journal.AjouterLog("d2", "Bruno", "b@exemple.fr", "f2");

        Assert.Equal(new[] { "Date/Heure;Destinataire Nom;Destinataire Email;Fichier Joint", "d1;Alice;a@exemple.fr;f1", "d2;Bruno;b@exemple.fr;f2" },
            File.ReadAllLines("journal_envois.csv"));
    }

    [Fact]
    public void AjouterLog_RemplaceLesPointsVirgules()
    {
        new GestionnaireJournalCsv().AjouterLog("d", "Dupont; Alice", "a;b@exemple.fr", "a;b.pdf");

        // Index 1 skips the header row.
        Assert.Equal("d;Dupont, Alice;a,b@exemple.fr;a,b.pdf", File.ReadAllLines("journal_envois.csv")[1]);
    }

    [Fact]
    public void AjouterLog_ArgumentNul_LeveSansAjouterDeLigne()
    {
        GestionnaireJournalCsv journal = new GestionnaireJournalCsv();
        journal.AjouterLog("d1", "Alice", "a@exemple.fr", "f1");
        string avant = File.ReadAllText("journal_envois.csv");

        Assert.Throws<NullReferenceException>(() => journal.AjouterLog("d2", "Bruno", "b@exemple.fr", null!));
        // Comparing the whole text shows that the failed call left nothing behind, not even a
        // partial line.
        Assert.Equal(avant, File.ReadAllText("journal_envois.csv"));
    }
}
