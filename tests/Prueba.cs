using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>PlayerPrefs and the active scene are static: each test starts with both cleared.</summary>
public abstract class Prueba
{
    protected Prueba()
    {
        PlayerPrefs.DeleteAll();
        SceneManager.LoadScene("prueba");
    }

    protected static string EscenaActiva => SceneManager.GetActiveScene().name;
}
