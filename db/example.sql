-- Example data: user 1 may use the grid and sees broker 1's 23 policies; broker 2 has 5 more.
INSERT INTO SecUserFunctionality VALUES (1, 'polizas') ON CONFLICT DO NOTHING;
INSERT INTO PCPoliza (PCPolizaId, PCorredorId, PNroPropuesta, PPolizaNumero, PPolizaEndosoNumeros,
   PPolizaFechaEmision, PPlanPagoFolio, PPlanPagoVigenciaDesde, PPlanPagoVigenciaHasta,
   PPolizaReaseguroFacultativo, PPolizaEstado, PContratanteCodIdentificador,
   PContratanteNombreCompleto, PPolizaEndosoMonto, PTipoEndosoNombre, PMonedaCodigo,
   PPolizaTipoDocumentacion, PPolizaProvisoria, PPolizaParticipacion, PPolizaRenovacion, PPolizaCoaseguro)
SELECT n, CASE WHEN n <= 23 THEN 1 ELSE 2 END, 'PR-' || n, 'POL-' || lpad(n::text, 3, '0'), n % 4,
   DATE '2024-01-01' + n, 'F-' || n, DATE '2024-02-01' + n, DATE '2025-02-01' + n,
   n % 2 = 0, 1 + n % 3, '7654321-' || n % 10, 'Contratante ' || n, 1000 + n * 10.5, 'Normal', 'CLP',
   1 + n % 3, n % 5 = 0, (ARRAY['U','L','S'])[1 + n % 3], n % 3 = 0, n % 4 = 0
FROM generate_series(1, 28) AS n ON CONFLICT DO NOTHING;
