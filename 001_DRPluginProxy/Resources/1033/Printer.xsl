<?xml version="1.0"?>
<!-- The printer section of the DR reports: the print image with its tool tip. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
<xsl:output method="html" indent="no"/>
<xsl:template match="/DRRepository">
<html><body>
<xsl:for-each select="PrinterInfo">
<p><img src="{ImagePath}" alt="{ToolTip}" title="{ToolTip}"/></p>
</xsl:for-each>
</body></html>
</xsl:template>
</xsl:stylesheet>
