/*
 * Runs the in-game menu. Opening it hides the controls panel and shows the menu, and closing it
 * does the reverse. Each of the three load methods hides the menu, shows a loading panel and
 * starts a coroutine that loads sedeA, sedeB or the menu scene in the background, then switches to
 * it once Unity reports it ready.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class menuEnJuego : MonoBehaviour
{
    public Transform menu;
    public Transform cargando;
    public Transform controles;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void Abrir()
    {
        controles.gameObject.SetActive(false);
        menu.gameObject.SetActive(true);
    }
     public void Cerrar()
    {
        controles.gameObject.SetActive(true);
        menu.gameObject.SetActive(false);

    }
    /// <summary>
    /// controles stays as Abrir left it while the new scene replaces this one.
    /// </summary>
    public void sedeB()
    {
        menu.gameObject.SetActive(false);
        cargando.gameObject.SetActive(true);
        StartCoroutine(cargarSedeB());
    }
    public void cargmenu()
    {
        menu.gameObject.SetActive(false);
        cargando.gameObject.SetActive(true);
        StartCoroutine(cargarMenu());
    }
    public void sedeA()
    {
        menu.gameObject.SetActive(false);
        cargando.gameObject.SetActive(true);
        StartCoroutine(cargarSedeA());
    }
    /// <summary>
    /// Activation is held back until progress reaches 0.9, then allowed. cargarSedeA and cargarMenu
    /// follow the same steps.
    /// </summary>
    private IEnumerator cargarSedeB(){
        yield return null;
        AsyncOperation ao = SceneManager.LoadSceneAsync("sedeB");
        ao.allowSceneActivation = false;

        while(!ao.isDone){
            if(ao.progress == 0.9f){
                ao.allowSceneActivation = true;
            }
            yield return null;
        }
    }
    private IEnumerator cargarSedeA(){
        yield return null;
        AsyncOperation ao = SceneManager.LoadSceneAsync("sedeA");
        ao.allowSceneActivation = false;

        while(!ao.isDone){
            if(ao.progress == 0.9f){
                ao.allowSceneActivation = true;
            }
            yield return null;
        }
    }
    private IEnumerator cargarMenu(){
        yield return null;
        AsyncOperation ao = SceneManager.LoadSceneAsync("menu");
        ao.allowSceneActivation = false;

        while(!ao.isDone){
            if(ao.progress == 0.9f){
                ao.allowSceneActivation = true;
            }
            yield return null;
        }
    }
}
