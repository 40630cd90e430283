// Stand-in for the suite framework: entity window (toolbar Nuevo/Guardar/Eliminar/Buscar/Actualizar) and its entity model.
using System;
using System.Windows.Forms;
using BD;
using PGNucleo.Clases.Areas.PGBuscador;

namespace PGNucleo
{
    // Implemented by every entity window.
    public interface PGIFormularioEntidad
    {
        Type ClaseEntidad { get; }
        bool ValidarControles();
        void EscribirDatosEnControles();
        void LeerDatosDeControles();
    }

    // One record behind an entity window, with its own data context.
    public abstract class PGEntidadBD
    {
        public BDDataContext DC { get; private set; } = new BDDataContext();
        public abstract int? ID { get; }
        public abstract void Validar();
        public abstract void CargarBD(int id);
        public virtual void GuardarBD() { DC.SubmitChanges(); }
        public abstract void NuevoBD();
        public abstract bool Eliminar(int id);
        public abstract string NombreElemento { get; }
        public abstract string NombreTipo { get; }
        public abstract PGConfigBuscador ConfiguracionBuscador { get; }
    }

    public class PGExcepcion_ElementoNoEncontrado : Exception
    {
        public PGExcepcion_ElementoNoEncontrado() : base("No se ha encontrado el elemento.") { }
    }

    public class PGVentanaEntidad : PGVentana
    {
        public PGEntidadBD Entidad { get; private set; }
        public object param { get; set; }
        // ID of the last record saved from this window (null while nothing was saved).
        public int? IDGuardado { get; private set; }
        public ToolStrip BarraHerramientas { get; }

        bool _cargada;
        PGIFormularioEntidad Formulario { get { return this as PGIFormularioEntidad; } }

        public PGVentanaEntidad()
        {
            BarraHerramientas = new ToolStrip { Name = "BarraHerramientas", Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            Boton("Nuevo", Nuevo);
            Boton("Guardar", () => Guardar());
            Boton("Eliminar", OnBotonEliminar);
            Boton("Buscar", OnBotonBuscar);
            Boton("Actualizar", OnBotonActualizar);
            Controls.Add(BarraHerramientas);
            _PanelFondo.BringToFront();
        }

        void Boton(string nombre, Action accion)
        {
            ToolStripButton b = BotonBarra(nombre, accion);
            b.Click += (s, e) => AvisarCambioTab();
            BarraHerramientas.Items.Add(b);
        }

        PGEntidadBD CrearEntidad()
        {
            Type t = Formulario?.ClaseEntidad;
            if (t == null) throw new InvalidOperationException(GetType().Name + " no indica ClaseEntidad.");
            return (PGEntidadBD)Activator.CreateInstance(t, true);
        }

        // ID of the record shown; null or 0 while it is new.
        int? IDActual
        {
            get
            {
                try { return Entidad?.ID; }
                catch (NullReferenceException) { return null; }
            }
        }

        void EscribirSiCargada()
        {
            if (_cargada) Formulario?.EscribirDatosEnControles();
        }

        // Loads record id (fresh data context). Throws PGExcepcion_ElementoNoEncontrado when it does not exist.
        public void Cargar(int id)
        {
            PGEntidadBD e = CrearEntidad();
            e.CargarBD(id);
            Entidad = e;
            if (_cargada) Actualizar();
        }

        // Before the first Load handler runs, the window holds a record: the one loaded with Cargar or a new one.
        protected override void OnLoad(EventArgs e)
        {
            if (Entidad == null)
            {
                Entidad = CrearEntidad();
                Entidad.NuevoBD();
            }
            base.OnLoad(e);
        }

        protected override void AlCargar()
        {
            _cargada = true;
            Formulario?.EscribirDatosEnControles();
        }

        // New record in a fresh data context.
        public virtual void Nuevo()
        {
            PGEntidadBD e = CrearEntidad();
            e.NuevoBD();
            Entidad = e;
            EscribirSiCargada();
        }

        // ValidarControles, LeerDatosDeControles, Validar, GuardarBD; then the record is read again and shown.
        public virtual bool Guardar()
        {
            PGIFormularioEntidad f = Formulario;
            if (f != null && !f.ValidarControles()) return false;
            try
            {
                f?.LeerDatosDeControles();
                Entidad.Validar();
                Entidad.GuardarBD();
            }
            catch (Exception ex)
            {
                PGMessageBox.Error(ex.Message);
                return false;
            }
            int? id = IDActual;
            if (id.HasValue && id.Value != 0)
            {
                Entidad.CargarBD(id.Value);
                IDGuardado = id;
            }
            EscribirSiCargada();
            return true;
        }

        // Discards the changes: the record is read again in a fresh data context (a new record starts again).
        public virtual void Actualizar()
        {
            int? id = IDActual;
            PGEntidadBD e = CrearEntidad();
            if (id.HasValue && id.Value != 0) e.CargarBD(id.Value);
            else e.NuevoBD();
            Entidad = e;
            EscribirSiCargada();
        }

        // Deletes the record shown (the entity asks, if it must), then shows a new one.
        public void Eliminar()
        {
            int? id = IDActual;
            if (id.HasValue && id.Value != 0)
            {
                bool ok;
                try { ok = Entidad.Eliminar(id.Value); }
                catch (Exception ex) { PGMessageBox.Error(ex.Message); return; }
                if (!ok) return;
            }
            Nuevo();
        }

        public virtual void OnBotonEliminar() { Eliminar(); }

        public virtual void OnBotonActualizar() { Actualizar(); }

        void OnBotonBuscar()
        {
            int? id = ContenedorCliente.BuscarElementoModal(Entidad.ConfiguracionBuscador);
            if (!id.HasValue) return;
            try { Cargar(id.Value); }
            catch (PGExcepcion_ElementoNoEncontrado ex) { PGMessageBox.Error(ex.Message); }
        }
    }
}
