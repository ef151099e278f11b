using System.Collections;
using System.Collections.Generic;
using UnityEngine;
#if UNITY_EDITOR
using UnityEditor;
#endif
using UnityEngine.SceneManagement;


public class menuPrincipal : MonoBehaviour
{
	[Header(" ")]
	public Transform inicio;
	//informacion
	public Transform inicio_informacion;
	public Transform inicio_informacion_simbolos;
	public Transform inicio_informacion_simbolos_escudo;
	public Transform inicio_informacion_simbolos_bandera;
	public Transform inicio_informacion_simbolos_colores;
	public Transform inicio_informacion_simbolos_himno;
	public Transform inicio_informacion_mision;
	public Transform inicio_informacion_vision;
	public Transform inicio_informacion_historia;
	public Transform inicio_informacion_resena;
	public Transform inicio_informacion_objetivos;
	public Transform inicio_creditos;
	public Transform inicio_juego;

	// Start is called before the first frame update
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{

	}

	public void cargarJuego()
	{
		StartCoroutine(cargarMenuJuego2d());
	}

	public void salir()
	{
		#if UNITY_EDITOR
			EditorApplication.isPlaying = false;
		#else
			Application.Quit();
		#endif
	}

	IEnumerator cargarMenuJuego2d()
	{
		yield return null;
		AsyncOperation ao = SceneManager.LoadSceneAsync("prueba3sedeA");
		ao.allowSceneActivation = false;

		while (!ao.isDone)
		{
			if (ao.progress == 0.9f)
			{
				ao.allowSceneActivation = true;
			}
			yield return null;
		}
	}
	///botones
	public void inicio_Entrar() //entrar al menu principal
	{
		inicio.gameObject.SetActive(true);
		//info
		inicio_informacion.gameObject.SetActive(false);
		inicio_informacion_simbolos.gameObject.SetActive(false);
		inicio_informacion_simbolos_escudo.gameObject.SetActive(false);
		inicio_informacion_simbolos_bandera.gameObject.SetActive(false);
		inicio_informacion_simbolos_colores.gameObject.SetActive(false);
		inicio_informacion_simbolos_himno.gameObject.SetActive(false);
		inicio_informacion_mision.gameObject.SetActive(false);
		inicio_informacion_vision.gameObject.SetActive(false);
		inicio_informacion_objetivos.gameObject.SetActive(false);
		inicio_informacion_historia.gameObject.SetActive(false);
		inicio_informacion_resena.gameObject.SetActive(false);
		inicio_creditos.gameObject.SetActive(false);
		inicio_juego.gameObject.SetActive(false);
	}
	public void informacion_Entrar() //entrar al menu informacion
	{
		inicio.gameObject.SetActive(false);
		//info
		inicio_informacion.gameObject.SetActive(true);
		inicio_informacion_simbolos.gameObject.SetActive(false);
		inicio_informacion_simbolos_escudo.gameObject.SetActive(false);
		inicio_informacion_simbolos_bandera.gameObject.SetActive(false);
		inicio_informacion_simbolos_colores.gameObject.SetActive(false);
		inicio_informacion_simbolos_himno.gameObject.SetActive(false);
		inicio_informacion_mision.gameObject.SetActive(false);
		inicio_informacion_vision.gameObject.SetActive(false);
		inicio_informacion_objetivos.gameObject.SetActive(false);
		inicio_informacion_historia.gameObject.SetActive(false);
		inicio_informacion_resena.gameObject.SetActive(false);
		inicio_creditos.gameObject.SetActive(false);
		inicio_juego.gameObject.SetActive(false);
	}
	public void informacion_simbolos_Entrar() //entrar al menu informacion
	{
		inicio.gameObject.SetActive(false);
		//info
		inicio_informacion.gameObject.SetActive(false);
		inicio_informacion_simbolos.gameObject.SetActive(true);
		inicio_informacion_simbolos_escudo.gameObject.SetActive(false);
		inicio_informacion_simbolos_bandera.gameObject.SetActive(false);
		inicio_informacion_simbolos_colores.gameObject.SetActive(false);
		inicio_informacion_simbolos_himno.gameObject.SetActive(false);
		inicio_informacion_mision.gameObject.SetActive(false);
		inicio_informacion_vision.gameObject.SetActive(false);
		inicio_informacion_objetivos.gameObject.SetActive(false);
		inicio_informacion_historia.gameObject.SetActive(false);
		inicio_informacion_resena.gameObject.SetActive(false);
		inicio_creditos.gameObject.SetActive(false);
		inicio_juego.gameObject.SetActive(false);
	}
	public void informacion_simbolos_escudo_Entrar() //entrar al menu informacion
	{
		inicio.gameObject.SetActive(false);
		//info
		inicio_informacion.gameObject.SetActive(false);
		inicio_informacion_simbolos.gameObject.SetActive(false);
		inicio_informacion_simbolos_escudo.gameObject.SetActive(true);
		inicio_informacion_simbolos_bandera.gameObject.SetActive(false);
		inicio_informacion_simbolos_colores.gameObject.SetActive(false);
		inicio_informacion_simbolos_himno.gameObject.SetActive(false);
		inicio_informacion_mision.gameObject.SetActive(false);
		inicio_informacion_vision.gameObject.SetActive(false);
		inicio_informacion_objetivos.gameObject.SetActive(false);
		inicio_informacion_historia.gameObject.SetActive(false);
		inicio_informacion_resena.gameObject.SetActive(false);
		inicio_creditos.gameObject.SetActive(false);
		inicio_juego.gameObject.SetActive(false);
	}
	public void informacion_simbolos_bandera_Entrar() //entrar al menu informacion
	{
		inicio.gameObject.SetActive(false);
		//info
		inicio_informacion.gameObject.SetActive(false);
		inicio_informacion_simbolos.gameObject.SetActive(false);
		inicio_informacion_simbolos_escudo.gameObject.SetActive(false);
		inicio_informacion_simbolos_bandera.gameObject.SetActive(true);
		inicio_informacion_simbolos_colores.gameObject.SetActive(false);
		inicio_informacion_simbolos_himno.gameObject.SetActive(false);
		inicio_informacion_mision.gameObject.SetActive(false);
		inicio_informacion_vision.gameObject.SetActive(false);
		inicio_informacion_objetivos.gameObject.SetActive(false);
		inicio_informacion_historia.gameObject.SetActive(false);
		inicio_informacion_resena.gameObject.SetActive(false);
		inicio_creditos.gameObject.SetActive(false);
		inicio_juego.gameObject.SetActive(false);
	}
	public void informacion_simbolos_colores_Entrar() //entrar al menu informacion
	{
		inicio.gameObject.SetActive(false);
		//info
		inicio_informacion.gameObject.SetActive(false);
		inicio_informacion_simbolos.gameObject.SetActive(false);
		inicio_informacion_simbolos_escudo.gameObject.SetActive(false);
		inicio_informacion_simbolos_bandera.gameObject.SetActive(false);
		inicio_informacion_simbolos_colores.gameObject.SetActive(true);
		inicio_informacion_simbolos_himno.gameObject.SetActive(false);
		inicio_informacion_mision.gameObject.SetActive(false);
		inicio_informacion_vision.gameObject.SetActive(false);
		inicio_informacion_objetivos.gameObject.SetActive(false);
		inicio_informacion_historia.gameObject.SetActive(false);
		inicio_informacion_resena.gameObject.SetActive(false);
		inicio_creditos.gameObject.SetActive(false);
		inicio_juego.gameObject.SetActive(false);
	}
	public void informacion_simbolos_himno_Entrar() //entrar al menu informacion
	{
		inicio.gameObject.SetActive(false);
		//info
		inicio_informacion.gameObject.SetActive(false);
		inicio_informacion_simbolos.gameObject.SetActive(false);
		inicio_informacion_simbolos_escudo.gameObject.SetActive(false);
		inicio_informacion_simbolos_bandera.gameObject.SetActive(false);
		inicio_informacion_simbolos_colores.gameObject.SetActive(false);
		inicio_informacion_simbolos_himno.gameObject.SetActive(true);
		inicio_informacion_mision.gameObject.SetActive(false);
		inicio_informacion_vision.gameObject.SetActive(false);
		inicio_informacion_objetivos.gameObject.SetActive(false);
		inicio_informacion_historia.gameObject.SetActive(false);
		inicio_informacion_resena.gameObject.SetActive(false);
		inicio_creditos.gameObject.SetActive(false);
		inicio_juego.gameObject.SetActive(false);
	}
	public void informacion_mision_Entrar() //entrar al menu informacion
	{
		inicio.gameObject.SetActive(false);
		//info
		inicio_informacion.gameObject.SetActive(false);
		inicio_informacion_simbolos.gameObject.SetActive(false);
		inicio_informacion_simbolos_escudo.gameObject.SetActive(false);
		inicio_informacion_simbolos_bandera.gameObject.SetActive(false);
		inicio_informacion_simbolos_colores.gameObject.SetActive(false);
		inicio_informacion_simbolos_himno.gameObject.SetActive(false);
		inicio_informacion_mision.gameObject.SetActive(true);
		inicio_informacion_vision.gameObject.SetActive(false);
		inicio_informacion_objetivos.gameObject.SetActive(false);
		inicio_informacion_historia.gameObject.SetActive(false);
		inicio_informacion_resena.gameObject.SetActive(false);
		inicio_creditos.gameObject.SetActive(false);
		inicio_juego.gameObject.SetActive(false);
	}
	public void informacion_vision_Entrar() //entrar al menu informacion
	{
		inicio.gameObject.SetActive(false);
		//info
		inicio_informacion.gameObject.SetActive(false);
		inicio_informacion_simbolos.gameObject.SetActive(false);
		inicio_informacion_simbolos_escudo.gameObject.SetActive(false);
		inicio_informacion_simbolos_bandera.gameObject.SetActive(false);
		inicio_informacion_simbolos_colores.gameObject.SetActive(false);
		inicio_informacion_simbolos_himno.gameObject.SetActive(false);
		inicio_informacion_mision.gameObject.SetActive(false);
		inicio_informacion_vision.gameObject.SetActive(true);
		inicio_informacion_objetivos.gameObject.SetActive(false);
		inicio_informacion_historia.gameObject.SetActive(false);
		inicio_informacion_resena.gameObject.SetActive(false);
		inicio_creditos.gameObject.SetActive(false);
		inicio_juego.gameObject.SetActive(false);
	}
	public void informacion_objetivos_Entrar() //entrar al menu informacion
	{
		inicio.gameObject.SetActive(false);
		//info
		inicio_informacion.gameObject.SetActive(false);
		inicio_informacion_simbolos.gameObject.SetActive(false);
		inicio_informacion_simbolos_escudo.gameObject.SetActive(false);
		inicio_informacion_simbolos_bandera.gameObject.SetActive(false);
		inicio_informacion_simbolos_colores.gameObject.SetActive(false);
		inicio_informacion_simbolos_himno.gameObject.SetActive(false);
		inicio_informacion_mision.gameObject.SetActive(false);
		inicio_informacion_vision.gameObject.SetActive(false);
		inicio_informacion_objetivos.gameObject.SetActive(true);
		inicio_informacion_historia.gameObject.SetActive(false);
		inicio_informacion_resena.gameObject.SetActive(false);
		inicio_creditos.gameObject.SetActive(false);
		inicio_juego.gameObject.SetActive(false);
	}
	public void informacion_historia_Entrar() //entrar al menu informacion
	{
		inicio.gameObject.SetActive(false);
		//info
		inicio_informacion.gameObject.SetActive(false);
		inicio_informacion_simbolos.gameObject.SetActive(false);
		inicio_informacion_simbolos_escudo.gameObject.SetActive(false);
		inicio_informacion_simbolos_bandera.gameObject.SetActive(false);
		inicio_informacion_simbolos_colores.gameObject.SetActive(false);
		inicio_informacion_simbolos_himno.gameObject.SetActive(false);
		inicio_informacion_mision.gameObject.SetActive(false);
		inicio_informacion_vision.gameObject.SetActive(false);
		inicio_informacion_objetivos.gameObject.SetActive(false);
		inicio_informacion_historia.gameObject.SetActive(true);
		inicio_informacion_resena.gameObject.SetActive(false);
		inicio_creditos.gameObject.SetActive(false);
		inicio_juego.gameObject.SetActive(false);
	}
	public void informacion_resena_Entrar() //entrar al menu informacion
	{
		inicio.gameObject.SetActive(false);
		//info
		inicio_informacion.gameObject.SetActive(false);
		inicio_informacion_simbolos.gameObject.SetActive(false);
		inicio_informacion_simbolos_escudo.gameObject.SetActive(false);
		inicio_informacion_simbolos_bandera.gameObject.SetActive(false);
		inicio_informacion_simbolos_colores.gameObject.SetActive(false);
		inicio_informacion_simbolos_himno.gameObject.SetActive(false);
		inicio_informacion_mision.gameObject.SetActive(false);
		inicio_informacion_vision.gameObject.SetActive(false);
		inicio_informacion_objetivos.gameObject.SetActive(false);
		inicio_informacion_historia.gameObject.SetActive(false);
		inicio_informacion_resena.gameObject.SetActive(true);
		inicio_creditos.gameObject.SetActive(false);
		inicio_juego.gameObject.SetActive(false);
	}
	public void creditos_Entrar() //entrar al menu creditos
	{
		inicio.gameObject.SetActive(false);
		//info
		inicio_informacion.gameObject.SetActive(false);
		inicio_informacion_simbolos.gameObject.SetActive(false);
		inicio_informacion_simbolos_escudo.gameObject.SetActive(false);
		inicio_informacion_simbolos_bandera.gameObject.SetActive(false);
		inicio_informacion_simbolos_colores.gameObject.SetActive(false);
		inicio_informacion_simbolos_himno.gameObject.SetActive(false);
		inicio_informacion_mision.gameObject.SetActive(false);
		inicio_informacion_vision.gameObject.SetActive(false);
		inicio_informacion_objetivos.gameObject.SetActive(false);
		inicio_informacion_historia.gameObject.SetActive(false);
		inicio_informacion_resena.gameObject.SetActive(false);
		inicio_creditos.gameObject.SetActive(true);
		inicio_juego.gameObject.SetActive(false);
	}
	public void jugar_Entrar() //entrar al menu jugar
	{
		inicio.gameObject.SetActive(false);
		//info
		inicio_informacion.gameObject.SetActive(false);
		inicio_informacion_simbolos.gameObject.SetActive(false);
		inicio_informacion_simbolos_escudo.gameObject.SetActive(false);
		inicio_informacion_simbolos_bandera.gameObject.SetActive(false);
		inicio_informacion_simbolos_colores.gameObject.SetActive(false);
		inicio_informacion_simbolos_himno.gameObject.SetActive(false);
		inicio_informacion_mision.gameObject.SetActive(false);
		inicio_informacion_vision.gameObject.SetActive(false);
		inicio_informacion_objetivos.gameObject.SetActive(false);
		inicio_informacion_historia.gameObject.SetActive(false);
		inicio_informacion_resena.gameObject.SetActive(false);
		inicio_creditos.gameObject.SetActive(false);
		inicio_juego.gameObject.SetActive(true);
	}
}
