using Xunit;

// Le répertoire courant est commun à tout le processus : les tests ne tournent pas en parallèle.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Chaque test travaille dans un dossier temporaire neuf, pris comme répertoire courant.
public abstract class DossierTemporaire : IDisposable
{
    private readonly string ancienDossier = Environment.CurrentDirectory;
    private readonly string dossier = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    protected DossierTemporaire()
    {
        Directory.CreateDirectory(dossier);
        Environment.CurrentDirectory = dossier;
    }

    public void Dispose()
    {
        Environment.CurrentDirectory = ancienDossier;
        Directory.Delete(dossier, true);
    }
}
