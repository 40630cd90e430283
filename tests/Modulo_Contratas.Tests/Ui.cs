using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Modulo_Contratas.Tests
{
    /// <summary>
    /// Runs every window of the tests on one UI thread, and answers the modal windows that the code opens
    /// the way a person would: a queued answer waits for the window with that Name and acts on it.
    /// </summary>
    public static class Ui
    {
        static readonly BlockingCollection<Action> cola = new BlockingCollection<Action>();
        static readonly List<KeyValuePair<string, Action<Form>>> respuestas = new List<KeyValuePair<string, Action<Form>>>();
        static readonly HashSet<Form> atendidos = new HashSet<Form>();
        static Exception errorRespuesta;
        static DateTime limite = DateTime.MaxValue;

        static Ui()
        {
            Thread hilo = new Thread(() =>
            {
                System.Windows.Forms.Timer vigilante = new System.Windows.Forms.Timer { Interval = 50 };
                vigilante.Tick += (s, e) => Atender();
                vigilante.Start();
                foreach (Action accion in cola.GetConsumingEnumerable())
                    accion();
            });
            hilo.IsBackground = true;
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
        }

        /// <summary>Runs the action on the UI thread; the answers queued with Responder must all be used.</summary>
        public static void Ejecutar(Action accion)
        {
            Exception error = null;
            ManualResetEventSlim hecho = new ManualResetEventSlim();
            cola.Add(() =>
            {
                limite = DateTime.Now.AddSeconds(90);
                try { accion(); Application.DoEvents(); }
                catch (Exception e) { error = e; }
                finally
                {
                    if (error == null && errorRespuesta != null) error = errorRespuesta;
                    if (error == null && respuestas.Count > 0) error = new Exception("Sin abrirse: " + respuestas[0].Key);
                    respuestas.Clear();
                    errorRespuesta = null;
                    limite = DateTime.MaxValue;
                    hecho.Set();
                }
            });
            if (!hecho.Wait(TimeSpan.FromMinutes(2)))
                throw new TimeoutException("La ventana no respondió");
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Ejecutar<T>(Func<T> funcion)
        {
            T resultado = default(T);
            Ejecutar(() => { resultado = funcion(); });
            return resultado;
        }

        /// <summary>Queues an answer for the next window named <paramref name="nombre"/> that opens.</summary>
        public static void Responder(string nombre, Action<Form> accion)
        {
            respuestas.Add(new KeyValuePair<string, Action<Form>>(nombre, accion));
        }

        /// <summary>Queues a click on a button of the next window named <paramref name="nombre"/>.</summary>
        public static void Pulsar(string nombre, string boton)
        {
            Responder(nombre, f => Boton(f, boton).PerformClick());
        }

        static void Atender()
        {
            if (DateTime.Now > limite)
            {
                // A modal window nobody answers: close it, so the test fails instead of blocking the rest.
                foreach (Form abierta in Application.OpenForms.Cast<Form>().Where(f => f.Modal).Reverse().ToList())
                {
                    errorRespuesta = errorRespuesta ?? new TimeoutException("Sin respuesta: " + abierta.Name);
                    abierta.Close();
                }
                return;
            }
            if (respuestas.Count == 0) return;
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Name == respuestas[0].Key && !atendidos.Contains(f));
            if (form == null) return;
            Action<Form> accion = respuestas[0].Value;
            respuestas.RemoveAt(0);
            atendidos.Add(form);
            try { accion(form); }
            catch (Exception e) { errorRespuesta = errorRespuesta ?? e; form.Close(); }
        }

        /// <summary>Opens section <paramref name="id"/> as the start does behind its licence check, on record
        /// <paramref name="registro"/> if given, and shows it.</summary>
        public static Form AbrirApartado(int id, int? registro = null)
        {
            Form ventana = Host.Arranque.Abrir(new Modulo_Contratas().Apartados.First(a => a.ID == id));
            if (registro.HasValue) ((PGNucleo.PGVentanaEntidad)ventana).Cargar(registro.Value);
            ventana.Show();
            Application.DoEvents();
            return ventana;
        }

        /// <summary>Presses a button of the window's toolbar.</summary>
        public static void Barra(Form ventana, string boton)
        {
            ((ToolStrip)ventana.Controls.Find("BarraHerramientas", true)[0]).Items[boton].PerformClick();
            Application.DoEvents();
        }

        /// <summary>The control named <paramref name="nombre"/> anywhere inside <paramref name="raiz"/>.</summary>
        public static T Buscar<T>(Control raiz, string nombre) where T : Control
        {
            T control = raiz.Controls.Find(nombre, true).OfType<T>().FirstOrDefault();
            Assert.True(control != null, "No se encuentra " + nombre + " en " + raiz.Name);
            return control;
        }

        public static Button Boton(Control raiz, string nombre)
        {
            return Buscar<Button>(raiz, nombre);
        }
    }
}
