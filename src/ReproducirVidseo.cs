using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.IO; // Para leer y escribir sobre el archivo físico del video

public class ReproducirVidseo : MonoBehaviour
{
    public string urlVideo = "http://videos.example/video.mp4";

    // configuración del video
    private Color bgColor; // recommended default: Color.black
    private FullScreenMovieControlMode controlMode;
    private FullScreenMovieScalingMode scalingMode;

    // Nombre del archivo físico
    private string videoFile;

    // Texto de progreso
    public Text progresion;

    // Start is called before the first frame update
    void Start()
    {
        // configuración del video
        bgColor = Color.black; // recommended default: Color.black
        controlMode = FullScreenMovieControlMode.Full;
        scalingMode = FullScreenMovieScalingMode.AspectFill;

        // Definir el archivo video y su ubicación
        videoFile = Application.persistentDataPath + "/video.mp4";
    }

    /// <summary>
    /// Downloads the clip, writes it into persistent storage, then plays the local file full
    /// screen.
    /// </summary>
    IEnumerator DownloadAndPlayVideo()
    {
        string playVideoFile = "file://" + videoFile;

        // Iniciar la descarga del video
        WWW www = new WWW(urlVideo);

        //Muestra el progreso del video
        while (www.isDone == false)
        {
            // Progress runs from 0 to 1, so 0.456 shows as "45%". The int cast truncates.
            if (progresion != null)
                progresion.text = ((int)(100 * www.progress)) + "%";

            // Waits one frame so the percentage text can redraw during the download.
            yield return 0;
        }

        // await result
        yield return www;

        // Crea un nuevo archivo de video 
        if (www != null && www.isDone && www.error == null)
        {
            // Writes the file only when the download succeeded. FileMode.Create replaces any
            // earlier copy. After a failure, playback still uses whatever file is already there.
            var _Video = new FileStream(videoFile, System.IO.FileMode.Create);
            _Video.Write(www.bytes, 0, www.bytes.Length);
            _Video.Close();
        }
        www.Dispose();

        // Reproducir el video
        Handheld.PlayFullScreenMovie(playVideoFile, bgColor, controlMode, scalingMode);
    }

    public void BotonSalir()
    {
        Application.Quit();
    }

    /// <summary>
    /// Each press starts a new download coroutine.
    /// </summary>
    public void BotonReproducir()
    {
        StartCoroutine(DownloadAndPlayVideo());        
    }
}
