using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on an empty scene of the engine's stand-in, with PlayerPrefs in a folder of its own.
/// </summary>
public abstract class Escena
{
    protected readonly string datos = Path.Combine(Path.GetTempPath(), "escuela-tests", Guid.NewGuid().ToString("N"));

    protected Escena()
    {
        Host.Reset(datos);
    }

    /// <summary>An object with the script, its references wired as the example does.</summary>
    protected static T Crear<T>() where T : Component
    {
        return Host.Create(typeof(T).Name, "Untagged", typeof(T)).GetComponent<T>();
    }

    protected static GameObject Jugador()
    {
        return Host.Create("jugador", "GameController");
    }

    protected static bool On(Component componente)
    {
        return componente.gameObject.activeSelf;
    }

    /// <summary>Presses a button by name, as the scene's buttons call the scripts.</summary>
    protected static void Pulsar(object script, string boton)
    {
        try { script.GetType().GetMethod(boton).Invoke(script, null); }
        catch (TargetInvocationException e) { throw e.InnerException; }
    }

    protected static T Campo<T>(object script, string nombre)
    {
        return (T)script.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(script);
    }

    protected static bool Presente(Component componente)
    {
        return Host.Objects.Contains(componente.gameObject);
    }
}
