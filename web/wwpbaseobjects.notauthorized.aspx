<%@ Page Language="C#" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8"><title>No autorizado</title></head>
<body><h1>No autorizado</h1><p>You are not authorized to use this functionality.</p></body></html>
