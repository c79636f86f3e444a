<?xml version="1.0"?>
<!-- The task status of the DR finish report: the title and the tasks done. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
<xsl:output method="html" indent="no"/>
<xsl:template match="/DRRepository">
<html><body>
<h2>Tasks</h2>
<xsl:for-each select="ResultTableTitle">
<p><xsl:value-of select="Title"/></p>
</xsl:for-each>
<table border="1">
<tr><th>Task</th></tr>
<xsl:for-each select="ResultTableTask">
<tr><td><xsl:value-of select="Task"/></td></tr>
</xsl:for-each>
</table>
</body></html>
</xsl:template>
</xsl:stylesheet>
