/*
 * Builds the search screen configurations for the contractor documentation module, with one static
 * read-only property per screen. Each getter creates a new PGConfigBuscadorSQL and sets a title, a
 * description and a SQL query. It then fills CamposBusqueda with filter fields and CamposResultado
 * with result columns, enables global and per-field search, and sets the ordering column. Field
 * and column names are strings that refer to aliases in the query, so the query text and the field
 * lists must change together. No state is shared, and every access returns a fresh object, so a
 * caller can change one configuration without affecting later calls.
 */
namespace Modulo_Contratas
{
    using BD;
    using PAComun;
    using PGNucleo;
    using PGNucleo.Clases.Areas.PGBuscador;

    /// <summary>
    /// Clase con las configuraciones de los buscadores del módulo
    /// </summary>
    public static class Buscadores
    {

        #region Buscadores globales

        /// <summary>
        /// Lists the current documents of active entities from VCTT_DocsActualesEntidadActiva.
        /// Entity type and company names are resolved by inner joins on the view's type and company
        /// IDs, so a view row whose type or company ID has no matching row is dropped.
        /// </summary>
        public static PGConfigBuscador BuscadorDocumentosActuales
        {
            get
            {
                // The query renames v.Tipo to IDTipo and exposes t.nombre as Tipo, which keeps the
                // type ID and the type name in separate columns. The filters below work on the ID
                // columns, and the display columns carry the names.
                var buscador = new PGConfigBuscadorSQL
                {
                    Titulo = Properties.Resources.DocumentosActuales,
                    Descripcion = Properties.Resources.ListaDocumentosEntidadesActivasYEstados,
                    VistaSQL = @"select t.nombre as Tipo,v.IDEstado, v.Tipo as IDTipo, v.IDEmpresa, v.NombreEntidad,v.NombreDoc,v.FechaInicio,v.FechaFin,e.Nombre as Empresa,v.Nombre as Estado, v.CentroId as Centro from VCTT_DocsActualesEntidadActiva v
                        join CTT_Empresa e on e.ID = v.IDEmpresa
                        join ctt_tipoentidad t on t.id = v.Tipo"
                };

                // Each combo box filter takes its options from the given table type, shows Nombre
                // and uses ID as the value. It compares that value with IgualSQL against the query
                // column of the same name, so choosing a type whose ID is 3 compares IDTipo with
                // 3.
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDTipo", Properties.Resources.TipoEntidad, operador: PGCampoBusqueda.TipoOperadorCampoBusqueda.IgualSQL, tipo: typeof(CTT_TipoEntidad), campoValor: "ID", campoMostrar: "Nombre"), Properties.Resources.TipoEntidad));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("NombreEntidad", Properties.Resources.NombreEntidad, ""), Properties.Resources.Entidad));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("NombreDoc", Properties.Resources.NombreDocumento, ""), PAComun.Properties.Resources.ControlDatosPersonales_TipoDocumento));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDEmpresa", PAComun.Properties.Resources.Buscadores_Empresa, operador: PGCampoBusqueda.TipoOperadorCampoBusqueda.IgualSQL, tipo: typeof(CTT_Empresa), campoValor: "ID", campoMostrar: "Nombre"), PAComun.Properties.Resources.Buscadores_Empresa));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDEstado", PAComun.Properties.Resources.Buscadores_Estado, operador: PGCampoBusqueda.TipoOperadorCampoBusqueda.IgualSQL, tipo: typeof(CTT_Estado), campoValor: "ID", campoMostrar: "Nombre"), Properties.Resources.EstadoDocumento));

                buscador.CamposBusqueda.Add(new PGCampoBusqueda_RangoFecha("FechaInicio", Properties.Resources.FechaDeInicio) { Formato = PGFormatoFecha.FechaCompleta, TextoAyuda = Properties.Resources.FechaDeInicio });
                buscador.CamposBusqueda.Add(new PGCampoBusqueda_RangoFecha("FechaFin", Properties.Resources.FechaCaducidad) { Formato = PGFormatoFecha.FechaCompleta, TextoAyuda = Properties.Resources.FechaCaducidad });

                // The ID columns are added with false as a third argument and their own names as
                // captions. They keep in the result the same values the combo box filters compare
                // against, next to the name columns that follow.
                buscador.CamposResultado.Add(new PGCampoResultado("IDTipo", "IDTipo", false));
                buscador.CamposResultado.Add(new PGCampoResultado("IDEstado", "IDEstado", false));
                buscador.CamposResultado.Add(new PGCampoResultado("IDEmpresa", "IDEmpresa", false));
                buscador.CamposResultado.Add(new PGCampoResultado("Tipo", Properties.Resources.TipoEntidad));
                buscador.CamposResultado.Add(new PGCampoResultado("NombreEntidad", Properties.Resources.NombreEntidad));
                buscador.CamposResultado.Add(new PGCampoResultado("NombreDoc", Properties.Resources.NombreDocumento));
                buscador.CamposResultado.Add(new PGCampoResultado("Empresa", PAComun.Properties.Resources.Buscadores_Empresa));
                buscador.CamposResultado.Add(new PGCampoResultado("Estado", PAComun.Properties.Resources.Buscadores_Estado));
                buscador.CamposResultado.Add(new PGCampoResultado("FechaInicio", Properties.Resources.Inicio));
                buscador.CamposResultado.Add(new PGCampoResultado("FechaFin", Properties.Resources.Caducidad));

                // Both the general search and the per-field filters defined above are switched on.
                buscador.BusquedaGlobalActiva = true;
                buscador.BusquedaPorCamposActiva = true;
                // The ordering column must remain an alias of the query; renaming NombreEntidad in
                // VistaSQL requires changing it here as well.
                buscador.CampoOrden = "NombreEntidad";

                return buscador;
            }
        }

        /// <summary>
        /// Lists documents of active entities from VCTT_DocsEntidadActiva. It shows two states side
        /// by side: the state stored on the uploaded image (original) and a state worked out from
        /// the document's start date (current). It also shows who uploaded and who validated each
        /// document.
        /// </summary>
        public static PGConfigBuscador BuscadorHistoricoActivos
        {
            get
            {
                // CTT_Imagen is left joined, so document rows without an image survive the join;
                // for them i.IDEstado is null and coalesce looks up state -6 as the original
                // state. The current state is -1 when FechaInicio is later than getdate(), and
                // v.IDEstado otherwise; a document starting tomorrow therefore shows -1 whatever
                // its stored state. The WHERE keeps rows that have an image, and keeps rows
                // without one only when v.Orden is 1.
                var buscador = new PGConfigBuscadorSQL
                {
                    Titulo = Properties.Resources.DocumentosDeEntidadesActivas,
                    Descripcion = Properties.Resources.ListaDeTodosLosDocumentosDeLasEntidadesActivas,
                    VistaSQL = @"select t.Nombre as Tipo,v.Tipo as IDTipo,ea.ID as IDEstadoActual, e.ID as IDEstadoOriginal,v.IDEmpresa,v.NombreEntidad,v.NombreDoc,m.Nombre as Empresa,v.FechaInicio,v.FechaFin,i.Subido,i.Validado,ea.Nombre as EstadoActual,e.Nombre as EstadoOriginal, v.CentroId as Centro  from VCTT_DocsEntidadActiva v
                    left join CTT_Imagen i on i.ID = v.IDImagen
                    join CTT_Empresa m on m.ID = v.IDEmpresa
                    left join CTT_Estado e on e.ID = coalesce(i.IDEstado,-6)
                    left join CTT_Estado ea on ea.ID =  CASE WHEN v.FechaInicio > getdate() THEN -1 ELSE v.IDEstado END
                    join ctt_tipoentidad t on t.id = v.Tipo
                    where (i.ID is not null or v.Orden=1)"
                };

                // Here the type and company combo boxes are added directly rather than through
                // InsertarDescripcion, unlike most neighbouring fields.
                buscador.CamposBusqueda.Add(new PGCampoBusqueda_ComboBox("IDTipo", Properties.Resources.TipoEntidad, operador: PGCampoBusqueda.TipoOperadorCampoBusqueda.IgualSQL, tipo: typeof(CTT_TipoEntidad), campoValor: "ID", campoMostrar: "Nombre"));
                // Current and original state are filtered on separate aliases, IDEstadoActual and
                // IDEstadoOriginal, so a search can set one, the other, or both.
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDEstadoActual", Properties.Resources.EstadoActual, operador: PGCampoBusqueda.TipoOperadorCampoBusqueda.IgualSQL, tipo: typeof(CTT_Estado), campoValor: "ID", campoMostrar: "Nombre"), Properties.Resources.EstadoActual_D));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDEstadoOriginal", Properties.Resources.EstadoOriginal, operador: PGCampoBusqueda.TipoOperadorCampoBusqueda.IgualSQL, tipo: typeof(CTT_Estado), campoValor: "ID", campoMostrar: "Nombre"), Properties.Resources.EstadoOriginal_D));
                buscador.CamposBusqueda.Add(new PGCampoBusqueda_ComboBox("IDEmpresa", PAComun.Properties.Resources.Buscadores_Empresa, operador: PGCampoBusqueda.TipoOperadorCampoBusqueda.IgualSQL, tipo: typeof(CTT_Empresa), campoValor: "ID", campoMostrar: "Nombre"));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("NombreEntidad", Properties.Resources.NombreEntidad, ""), Properties.Resources.Entidad));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("NombreDoc", Properties.Resources.NombreDocumento, ""), PAComun.Properties.Resources.ControlDatosPersonales_TipoDocumento));
                // These two date ranges use FechaHora, while the other searchers in this class use
                // FechaCompleta or set no format.
                buscador.CamposBusqueda.Add(new PGCampoBusqueda_RangoFecha("FechaInicio", PAComun.Properties.Resources.Clases_FechaDeInicio) { Formato = PGFormatoFecha.FechaHora });
                buscador.CamposBusqueda.Add(new PGCampoBusqueda_RangoFecha("FechaFin", "Fecha caducidad") { Formato = PGFormatoFecha.FechaHora, TextoAyuda = "Fecha de caducidad del documento" });
                // Subido and Validado come from the left-joined CTT_Imagen, so they are null for
                // rows kept only by the v.Orden = 1 condition.
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Subido", "Subido por", ""), "Quién ha subido el documento"));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Validado", "Validado por", ""), "Quién ha validado el documento"));
                buscador.CamposResultado.Add(new PGCampoResultado("IDTipo", "IDTipo", false));
                buscador.CamposResultado.Add(new PGCampoResultado("IDEstadoActual", "IDEstadoActual", false));
                buscador.CamposResultado.Add(new PGCampoResultado("IDEstadoOriginal", "IDEstadoOriginal", false));
                buscador.CamposResultado.Add(new PGCampoResultado("IDEmpresa", "IDEmpresa", false));
                buscador.CamposResultado.Add(new PGCampoResultado("Tipo", "Tipo entidad"));
                buscador.CamposResultado.Add(new PGCampoResultado("NombreEntidad", "Nombre entidad"));
                buscador.CamposResultado.Add(new PGCampoResultado("NombreDoc", "Nombre documento"));
                buscador.CamposResultado.Add(new PGCampoResultado("Empresa", "Empresa"));
                buscador.CamposResultado.Add(new PGCampoResultado("EstadoActual", "Estado actual"));
                buscador.CamposResultado.Add(new PGCampoResultado("EstadoOriginal", "Estado original"));
                buscador.CamposResultado.Add(new PGCampoResultado("FechaInicio", "Inicio"));
                buscador.CamposResultado.Add(new PGCampoResultado("FechaFin", "Caducidad"));
                buscador.CamposResultado.Add(new PGCampoResultado("Subido", "Subido por"));
                buscador.CamposResultado.Add(new PGCampoResultado("Validado", "Validado por"));

                buscador.BusquedaGlobalActiva = true;
                buscador.BusquedaPorCamposActiva = true;
                buscador.CampoOrden = "NombreEntidad";

                return buscador;
            }
        }

        /// <summary>
        /// Lists every stored document image, not just current ones. Each image is reached through
        /// CTT_Documento_Imagen to its document, and from there to entity data, entity type, state,
        /// company and document type.
        /// </summary>
        public static PGConfigBuscador BuscadorHistorico
        {
            get
            {
                // Every join is an inner join, so an image missing any link in the chain is left
                // out, and an image linked to several documents appears once per document. The
                // join condition on CTT_Estado excludes images whose state is -6. Activa is 0 when
                // EntidadOff equals Total in VCTT_EntidadOff and 1 otherwise: EntidadOff 3 of
                // Total 3 gives 0, while 2 of 3 gives 1.
                var buscador = new PGConfigBuscadorSQL
                {
                    Titulo = "Histórico de documentos",
                    Descripcion = "Lista de todos los documentos de contratas guardados",
                    VistaSQL = @"select i.FechaSubida,i.FechaInicio,i.FechaFin,i.FechaEstado,i.Subido,i.Validado,td.Nombre as NombreDoc,te.Nombre as TipoEntidad,de.Nombre as NombreEntidad,e.Nombre as Estado,
                        de.IDEmpresa, i.IDEstado, de.Tipo as IDTipo,m.Nombre as Empresa,
                        cast(case when eo.EntidadOff = eo.Total then 0 else 1 end as bit) as Activa
                        from CTT_Imagen i
                        join CTT_Documento_Imagen di on di.IDImagen=i.ID
                        join CTT_Documento d on d.ID = di.IDDocumento
                        join VCTT_DatosEntidad de on d.IDEntidad = de.ID
                        join CTT_TipoEntidad te on te.ID = de.Tipo
                        join CTT_Estado e on e.ID = i.IDEstado and e.ID != -6
                        join CTT_Empresa m on m.ID = de.IDEmpresa
                        join CTT_TipoDocumento td on d.IDTipo=td.ID
                        join VCTT_EntidadOff eo on eo.ID = de.ID"
                };

                // The IDEstado filter compares with i.IDEstado, the state stored on the image
                // itself.
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDTipo", "Tipo entidad", operador: PGCampoBusqueda.TipoOperadorCampoBusqueda.IgualSQL, tipo: typeof(BD.CTT_TipoEntidad), campoValor: "ID", campoMostrar: "Nombre"), "Tipo de entidad"));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDEstado", "Estado", operador: PGCampoBusqueda.TipoOperadorCampoBusqueda.IgualSQL, tipo: typeof(BD.CTT_Estado), campoValor: "ID", campoMostrar: "Nombre"), "Estado actual del documento (teniendo en cuenta si está vigente o caducado)"));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDEmpresa", "Empresa", operador: PGCampoBusqueda.TipoOperadorCampoBusqueda.IgualSQL, tipo: typeof(BD.CTT_Empresa), campoValor: "ID", campoMostrar: "Nombre"), "Empresa"));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("NombreEntidad", "Nombre entidad", ""), "Entidad"));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("NombreDoc", "Nombre documento", ""), "Tipo de documento"));
                buscador.CamposBusqueda.Add(new PGCampoBusqueda_RangoFecha("FechaInicio", "Fecha inicio") { Formato = PGFormatoFecha.FechaCompleta, TextoAyuda = "Fecha de inicio del documento" });
                // The expiry, upload and state-change ranges set no Formato, unlike FechaInicio
                // above, so they use whatever default PGCampoBusqueda_RangoFecha applies.
                buscador.CamposBusqueda.Add(new PGCampoBusqueda_RangoFecha("FechaFin", "Fecha caducidad") { TextoAyuda = "Fecha de caducidad del documento" });
                buscador.CamposBusqueda.Add(new PGCampoBusqueda_RangoFecha("FechaSubida", "Fecha subida") { TextoAyuda = "Fecha de subida del documento" });
                buscador.CamposBusqueda.Add(new PGCampoBusqueda_RangoFecha("FechaEstado", "Fecha estado") { TextoAyuda = "Fecha de cambio de estado" });
                // Activa is cast to bit in the query, which matches the yes/no filter used on it
                // here.
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("Activa", "Activa"), "Indica si la entidad se encuentra activa actualmente"));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Subido", "Subido por", ""), "Quién ha subido el documento"));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Validado", "Validado por", ""), "Quién ha validado el documento"));
                buscador.CamposResultado.Add(new PGCampoResultado("IDTipo", "IDTipo", false));
                buscador.CamposResultado.Add(new PGCampoResultado("IDEstado", "IDEstado", false));
                buscador.CamposResultado.Add(new PGCampoResultado("IDEmpresa", "IDEmpresa", false));
                buscador.CamposResultado.Add(new PGCampoResultado("TipoEntidad", "Tipo entidad"));
                buscador.CamposResultado.Add(new PGCampoResultado("NombreEntidad", "Nombre entidad"));
                buscador.CamposResultado.Add(new PGCampoResultado("NombreDoc", "Nombre documento"));
                buscador.CamposResultado.Add(new PGCampoResultado("Empresa", "Empresa"));
                buscador.CamposResultado.Add(new PGCampoResultado("Estado", "Estado"));
                buscador.CamposResultado.Add(new PGCampoResultado("FechaInicio", "F. Inicio"));
                buscador.CamposResultado.Add(new PGCampoResultado("FechaFin", "F. Caducidad"));
                buscador.CamposResultado.Add(new PGCampoResultado("FechaSubida", "F. Subida"));
                buscador.CamposResultado.Add(new PGCampoResultado("FechaEstado", "F. Estado"));
                buscador.CamposResultado.Add(new PGCampoResultado("Subido", "Subido por"));
                buscador.CamposResultado.Add(new PGCampoResultado("Validado", "Validado por"));
                buscador.CamposResultado.Add(new PGCampoResultado("Activa", "Activa"));

                buscador.BusquedaGlobalActiva = true;
                buscador.BusquedaPorCamposActiva = true;
                // Ordering uses NombreEntidad, which in this query is de.Nombre from
                // VCTT_DatosEntidad.
                buscador.CampoOrden = "NombreEntidad";

                return buscador;
            }
        }


        /// <summary>
        /// Summarises each entity from VCTT_ResumenDocs. Each row gives the entity's type, an error
        /// flag, an active flag, and lists of its companies, documents and documents with errors.
        /// </summary>
        public static PGConfigBuscador BuscadorEntidades
        {
            get
            {
                // Empresa, Docs and DocsError hold values separated by '¬'. Each expression first
                // drops one trailing '¬' and then turns the remaining separators into '; ': 'A¬B¬'
                // becomes 'A¬B' and then 'A; B', while 'A' stays as it is. Error is 0 when Errores
                // is 0 and 1 for any other count, such as 2. Activo is cast to bit.
                var buscador = new PGConfigBuscadorSQL
                {
                    Titulo = "Buscador de entidades",
                    Descripcion = "Resumen del estado de todas las entidades de contratas",
                    VistaSQL = @"select r.Nombre,r.Tipo as IDTipo, t.Nombre as Tipo,cast(case when r.Errores=0 then 0 else 1 end as bit) as Error,cast(r.Activo as bit) as Activo,
	                                REPLACE(case when r.Empresa like '%¬' then left(r.Empresa,LEN(r.Empresa)-1) else r.Empresa end,'¬','; ') as Empresa,
	                                REPLACE(case when r.Docs like '%¬' then left(r.Docs,LEN(r.Docs)-1) else r.Docs end,'¬','; ') as Docs,
	                                REPLACE(case when r.DocsError like '%¬' then left(r.DocsError,LEN(r.DocsError)-1) else r.DocsError end,'¬','; ') as DocsError, r.CentroId as Centro from VCTT_ResumenDocs r
                                   join ctt_tipoentidad t on t.id = r.Tipo
                            "
                };

                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDTipo", "Tipo entidad", operador: PGCampoBusqueda.TipoOperadorCampoBusqueda.IgualSQL, tipo: typeof(BD.CTT_TipoEntidad), campoValor: "ID", campoMostrar: "Nombre"), "Tipo de entidad"));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDEmpresa", "Empresa", operador: PGCampoBusqueda.TipoOperadorCampoBusqueda.IgualSQL, tipo: typeof(BD.CTT_Empresa), campoValor: "ID", campoMostrar: "Nombre"), "Empresa"));
                // This name filter targets the Nombre alias of this query rather than
                // NombreEntidad, and unlike most text filters here it passes no third argument.
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Nombre", "Nombre entidad"), "Entidad"));
                // Error and Activo are yes/no filters over the bit columns computed in the query.
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("Error", "Hay error"), "Indica si la entidad tiene errores y por tanto no puede acceder a las obras"));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("Activo", "Activa"), "Indica si la entidad se encuentra activa actualmente"));
                buscador.CamposResultado.Add(new PGCampoResultado("IDTipo", "IDTipo", false));
                buscador.CamposResultado.Add(new PGCampoResultado("Tipo", "Tipo entidad"));
                buscador.CamposResultado.Add(new PGCampoResultado("Nombre", "Nombre entidad"));
                buscador.CamposResultado.Add(new PGCampoResultado("Empresa", "Empresa"));
                buscador.CamposResultado.Add(new PGCampoResultado("Error", "Hay error"));
                buscador.CamposResultado.Add(new PGCampoResultado("Activo", "Activa"));
                buscador.CamposResultado.Add(new PGCampoResultado("Docs", "Documentos"));
                buscador.CamposResultado.Add(new PGCampoResultado("DocsError", "Errores"));
                buscador.BusquedaGlobalActiva = true;
                buscador.BusquedaPorCamposActiva = true;
                // Ordering uses Nombre, the entity name column of VCTT_ResumenDocs.
                buscador.CampoOrden = "Nombre";

                return buscador;
            }
        }

        /// <summary>
        /// Lists each entity's participation in each obra from VCTT_EntidadObras. Each row adds the
        /// company name, the obra name and dates, the entity name and the entity type name.
        /// </summary>
        public static PGConfigBuscador BuscadorObras
        {
            get
            {
                // v.* brings in every column of the view, including Tipo, IDEmpresa, IDObra and
                // EntidadOff, which the fields below use by name. Desac casts EntidadOff to bit,
                // so 0 gives false and any other value gives true. The type name is aliased TipoE
                // because v.Tipo already holds the type ID. FechaInicio and FechaFin come from
                // CTT_Obra, not from a document.
                var buscador = new PGConfigBuscadorSQL
                {
                    Titulo = "Participación en las obras",
                    Descripcion = "Resumen del estado de la participación de las entidades en las diferentes obras",
                    VistaSQL = @"select v.*,cast(v.EntidadOff as bit) as Desac, m.Nombre as Empresa,o.Nombre as Obra,o.FechaInicio,o.FechaFin,d.Nombre,t.Nombre as TipoE from VCTT_EntidadObras v
                        join CTT_Empresa m on m.ID = v.IDEmpresa
                        join CTT_Obra o on o.ID = v.IDObra
                        join VCTT_DatosEntidad d on d.ID = v.ID
                        join CTT_TipoEntidad t on t.ID = v.Tipo"
                };

                // The type filter targets the column Tipo directly, because in this query it holds
                // the type ID rather than the name.
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("Tipo", "Tipo entidad", operador: PGCampoBusqueda.TipoOperadorCampoBusqueda.IgualSQL, tipo: typeof(BD.CTT_TipoEntidad), campoValor: "ID", campoMostrar: "Nombre"), "Tipo de entidad"));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDEmpresa", "Empresa", operador: PGCampoBusqueda.TipoOperadorCampoBusqueda.IgualSQL, tipo: typeof(BD.CTT_Empresa), campoValor: "ID", campoMostrar: "Nombre"), "Empresa"));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDObra", "Obra", operador: PGCampoBusqueda.TipoOperadorCampoBusqueda.IgualSQL, tipo: typeof(BD.CTT_Obra), campoValor: "ID", campoMostrar: "Nombre"), "Obra"));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Nombre", "Nombre entidad", ""), "Entidad"));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("Desac", "Desactivada"), "Indica si se ha desactivado la participación de la entidad en la obra"));
                buscador.CamposBusqueda.Add(new PGCampoBusqueda_RangoFecha("FechaInicio", "Fecha inicio") { Formato = PGFormatoFecha.FechaCompleta, TextoAyuda = "Fecha de inicio de la obra" });
                buscador.CamposBusqueda.Add(new PGCampoBusqueda_RangoFecha("FechaFin", "Fecha caducidad") { Formato = PGFormatoFecha.FechaCompleta, TextoAyuda = "Fecha de final de la obra" });
                // The Tipo column carries the caption IDTipo, like the ID columns of the other
                // searchers, while the type name is shown from TipoE.
                buscador.CamposResultado.Add(new PGCampoResultado("Tipo", "IDTipo", false));
                buscador.CamposResultado.Add(new PGCampoResultado("IDEmpresa", "IDEmpresa", false));
                buscador.CamposResultado.Add(new PGCampoResultado("IDObra", "IDObra", false));
                buscador.CamposResultado.Add(new PGCampoResultado("TipoE", "Tipo entidad"));
                buscador.CamposResultado.Add(new PGCampoResultado("Nombre", "Nombre entidad"));
                buscador.CamposResultado.Add(new PGCampoResultado("Empresa", "Empresa"));
                buscador.CamposResultado.Add(new PGCampoResultado("Obra", "Obra"));
                buscador.CamposResultado.Add(new PGCampoResultado("FechaInicio", "Inicio"));
                buscador.CamposResultado.Add(new PGCampoResultado("FechaFin", "Caducidad"));
                buscador.CamposResultado.Add(new PGCampoResultado("Desac", "Desactivada"));
                buscador.BusquedaGlobalActiva = true;
                buscador.BusquedaPorCamposActiva = true;
                buscador.CampoOrden = "Nombre";
                return buscador;
            }
        }


        /// <summary>
        /// Lists registered employees with their personal data, the text of their document type and
        /// their company.
        /// </summary>
        public static PGConfigBuscador BuscadorEmpleados
        {
            get
            {
                // The company tables are left joined, so an employee with no company still
                // appears, with null company columns, and a person linked to two companies yields
                // two rows. FechaRegistro is exposed as FechaAlta and the company ID as idEmpresa.
                var buscador = new PGConfigBuscadorSQL
                {
                    Titulo = "Buscador de empleados",
                    Descripcion = "Resumen de los empleados registrados en el sistema",
                    VistaSQL = @"SELECT e.IDEntidad, e.IDPersona, p.Nombre, p.Apellidos, e.FechaRegistro as FechaAlta, p.IDTipoDocumento as IDTipoDocumento, td.Texto as TipoDocumento, 
                                        p.Documento,  s.ID as idEmpresa, s.Nombre as Empresa
                                FROM ctt_empleado e
                                JOIN pac_persona p ON e.IDPersona = p.ID 
                                JOIN PAC_TipoDocumento td ON p.idtipoDocumento = td.ID
                                LEFT JOIN CTT_Empleado_Empresa ee ON p.ID = ee.IDPersona
                                LEFT JOIN CTT_Empresa s ON ee.IDEmpresa = s.ID"
                };
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Nombre", "Nombre", ""), "Nombre del empleado"));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Apellidos", "Apellidos", ""), "Apellidos del empleado"));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_RangoFecha("FechaAlta", "Fecha de alta", formato: PGFormatoFecha.FechaCompleta), "Fecha de alta del empleado"));
                // Document type options come from PAC_TipoDocumento, whose display column is Texto
                // instead of Nombre.
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDTipoDocumento", "Tipo documento", operador: PGCampoBusqueda.TipoOperadorCampoBusqueda.IgualSQL, tipo: typeof(PAC_TipoDocumento), campoValor: "ID", campoMostrar: "Texto"), "Tipo de documento"));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Documento", "Documento"), "Documento"));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDEmpresa", "Empresa", operador: PGCampoBusqueda.TipoOperadorCampoBusqueda.IgualSQL, tipo: typeof(CTT_Empresa), campoValor: "ID", campoMostrar: "Nombre"), "Empresa"));
                buscador.CamposResultado.Add(new PGCampoResultado("IDEntidad", "IDEntidad", false));
                buscador.CamposResultado.Add(new PGCampoResultado("IDPersona", "IDPersona", false));
                buscador.CamposResultado.Add(new PGCampoResultado("Nombre", "Nombre"));
                buscador.CamposResultado.Add(new PGCampoResultado("Apellidos", "Apellidos"));

                buscador.CamposResultado.Add(new PGCampoResultado("FechaAlta", "Fecha de alta"));
                buscador.CamposResultado.Add(new PGCampoResultado("IDTipoDocumento", "IDTipoDocumento", false));
                buscador.CamposResultado.Add(new PGCampoResultado("TipoDocumento", "Tipo de documento"));
                buscador.CamposResultado.Add(new PGCampoResultado("Documento", "Documento"));
                buscador.CamposResultado.Add(new PGCampoResultado("IDEmpresa", "IDEmpresa", false));
                buscador.CamposResultado.Add(new PGCampoResultado("Empresa", "Empresa"));
                buscador.BusquedaGlobalActiva = true;
                buscador.BusquedaPorCamposActiva = true;
                buscador.CampoOrden = "Nombre";
                // CampoID is set to IDPersona here; BuscadorEmpresas sets it to ID, and the other
                // searchers leave it unset.
                buscador.CampoID = "IDPersona";
                return buscador;
            }
        }

        /// <summary>
        /// Lists companies from ctt_empresa with their contact data and a registration date derived
        /// from their employees.
        /// </summary>
        public static PGConfigBuscador BuscadorEmpresas
        {
            get
            {
                // Direccion joins Direccion1 and Direccion2 directly, with each null replaced by
                // '', so one null part does not null the whole value: 'Calle 1' and null give
                // 'Calle 1'. FechaAlta is the earliest FechaRegistro among employees linked to the
                // company through CTT_Empleado_Empresa; employees registered on two dates give the
                // earlier one, and a company with none gives null.
                var buscador = new PGConfigBuscadorSQL
                {
                    Titulo = "Buscador de empresas",
                    Descripcion = "Resumen de las empresas registradas en el sistema",
                    VistaSQL = @"SELECT ID, Nombre, CIF, COALESCE(Direccion1, '') + COALESCE(Direccion2, '') AS Direccion, 
                                        CodigoPostal, Telefono, Contacto, Email, 
                                        (   SELECT MIN ( e.FechaRegistro)
                                            FROM CTT_Empleado_Empresa ee,
                                            ctt_empleado e
                                            WHERE ee.IDPersona = e.IDPersona
                                            AND ee.IDEmpresa = emp.ID) AS FechaAlta, emp.CentroId as Centro
                                FROM ctt_empresa emp"
                };
                // The text filters here are added directly, without InsertarDescripcion; of the
                // filters in this list, only the date range below uses it.
                buscador.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Nombre", PAComun.Properties.Resources.Buscadores_Empresa, ""));
                buscador.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("CIF", "CIF", ""));
                buscador.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Direccion", "Dirección", ""));
                buscador.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("CodigoPostal", "Código postal", ""));
                buscador.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Telefono", "Teléfono", ""));
                buscador.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Contacto", "Contacto", ""));
                buscador.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Email", "Email contacto", ""));
                // FechaAlta is null for companies without linked employees, as the subquery in
                // VistaSQL yields no minimum for them.
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_RangoFecha("FechaAlta", "Fecha de alta", formato: PGFormatoFecha.FechaCompleta), "Fecha de alta de la empresa"));
                buscador.CamposResultado.Add(new PGCampoResultado("ID", "ID", false));
                buscador.CamposResultado.Add(new PGCampoResultado("Nombre", PAComun.Properties.Resources.Buscadores_Empresa));
                buscador.CamposResultado.Add(new PGCampoResultado("CIF", "CIF"));
                buscador.CamposResultado.Add(new PGCampoResultado("Direccion", "Dirección"));
                buscador.CamposResultado.Add(new PGCampoResultado("CodigoPostal", "Código postal"));
                buscador.CamposResultado.Add(new PGCampoResultado("Telefono", "Teléfono"));
                buscador.CamposResultado.Add(new PGCampoResultado("Contacto", "Contacto"));
                buscador.CamposResultado.Add(new PGCampoResultado("Email", "Email contacto"));
                buscador.CamposResultado.Add(new PGCampoResultado("FechaAlta", "Fecha de alta"));

                buscador.BusquedaGlobalActiva = true;
                buscador.BusquedaPorCamposActiva = true;
                buscador.CampoOrden = "Nombre";
                buscador.CampoID = "ID";
                return buscador;
            }
        }

        #endregion

    }

}
